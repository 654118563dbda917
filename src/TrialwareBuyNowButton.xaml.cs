/*
 * A button that passes the store URL from the product data to Process.Start. The product data is
 * fetched from the service container on Loaded, so a click before then has nothing to read. If
 * starting the process throws, a message dialog with an error icon shows the store address
 * instead.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using Zalvodor.ViewModels;
using Zalvodor.Contracts;
using Zalvodor.Framework;
using Zalvodor.Properties;
using Zalvodor.Views;

namespace Zalvodor.UserControls
{
    /// <summary>
    /// Interaction logic for TrialwareBuyNowButton.xaml
    /// </summary>
    public partial class TrialwareBuyNowButton
    {
        private ProductData _productData;

        public TrialwareBuyNowButton()
        {
            InitializeComponent();
            Loaded += (sender, args) => TrialwareBuyNowButton_OnLoaded();
        }

        private void TrialwareBuyNowButton_OnLoaded()
        {
            // The cast requires the registered IProductData implementation to be a ProductData;
            // otherwise it throws.
            _productData = (ProductData)Container.Get<IProductData>();
        }

        private void BuyNowClick(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start(_productData.OnlineStoreUrl);
            }
            catch (Exception)
            {
                MessageDialog.ShowDialog(Properties.Resources.Command_BuyNow_AccessibilityText, 
                    string.Format(Properties.Resources.OnlineStoreConnectionErrorMessage, _productData.OnlineStoreUrl),
                    null, MessageDialogImage.Error, MessageDialogButtons.Ok);
            }
        }
    }
}
