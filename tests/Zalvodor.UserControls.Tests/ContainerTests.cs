using System.Collections.Generic;
using Xunit;
using Zalvodor.Contracts;
using Zalvodor.Framework;

namespace Zalvodor.UserControls.Tests
{
    /// <summary>
    /// The buy-now button takes the product data that the program registered in the Container.
    /// </summary>
    public class ContainerTests
    {
        [Fact]
        public void GetReturnsTheProductDataRegisteredUnderIProductData()
        {
            var productData = new ProductData { OnlineStoreUrl = "https://store.example.com/" };
            Container.Register<IProductData>(productData);

            Assert.Same(productData, Container.Get<IProductData>());
        }

        [Fact]
        public void GetOfATypeThatNobodyRegisteredThrows()
        {
            Assert.Throws<KeyNotFoundException>(() => Container.Get<IPrintInfo>());
        }
    }
}
