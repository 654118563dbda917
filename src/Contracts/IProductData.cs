namespace Zalvodor.Contracts
{
    /// <summary>
    /// Facts about the product that the program registers in the Container.
    /// </summary>
    public interface IProductData
    {
        string OnlineStoreUrl { get; }
    }
}
