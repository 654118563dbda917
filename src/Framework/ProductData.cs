using Zalvodor.Contracts;

namespace Zalvodor.Framework
{
    public class ProductData : IProductData
    {
        /// <summary>
        /// The address of the product's page in the online store.
        /// </summary>
        public string OnlineStoreUrl { get; set; }
    }
}
