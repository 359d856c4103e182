/*
 * Keeps a list of scanned certificate codes, stores them one per line in a file in the app cache
 * directory, and shows them in a list view. The constructor loads the file into the collection
 * before anything else touches it. The collection's CollectionChanged handler rewrites the whole
 * file after every add, remove or clear. Scanning, removing, loading test data and clearing each
 * change the collection and then rebind the view. Tapping a row opens a detail page for a new
 * certificate rebuilt from the stored code.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;

namespace edccWallet
{
    public partial class MainPage : ContentPage
    {
        /// <summary>
        /// Assigned only by ReadCertificates. Any change to it triggers SaveCertificates through
        /// the attached handler.
        /// </summary>
        private ObservableCollection<EUCertificate> _certificates;
        private int debugCertIndex;
        private string _certificatesFileName = "EDCC.ct";
        public MainPage()
        {            
            InitializeComponent();
            // Must run first, because RefreshViewListItem reads _certificates.Count and would
            // throw while the field is still null.
            ReadCertificates();            
            
            RefreshViewListItem();
        }

        private void _certificates_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            SaveCertificates(_certificates);
        }

        public void SaveCertificates(ObservableCollection<EUCertificate> certificatesList)
        {
            // CreateText truncates an existing file, so after each save the file holds exactly the
            // current codes in collection order.
            using (StreamWriter sw = File.CreateText(Path.Combine(FileSystem.CacheDirectory, _certificatesFileName)))
            {
                foreach (var item in certificatesList)
                {              
                    sw.WriteLine(item.CertificateCode);
                }
            }
        }
        public void ReadCertificates()
        {
            string path = Path.Combine(FileSystem.CacheDirectory, _certificatesFileName);

            ObservableCollection<EUCertificate> certificates = new ObservableCollection<EUCertificate>();
            // Any exception is swallowed, such as a missing file on first run or a failure while
            // building a certificate. Certificates read before the failure are kept.
            try
            {
                using (StreamReader sr = File.OpenText(path))
                {
                    while (!sr.EndOfStream)
                    {
                        certificates.Add(new EUCertificate(sr.ReadLine()));                        
                    }
                }
            }
            catch (Exception)
            {                
            }

            // The handler is attached only after loading, so the Adds above do not rewrite the
            // file they are being read from.
            certificates.CollectionChanged += _certificates_CollectionChanged;
            _certificates = certificates;
        }

        async void CertificatesList_ItemSelected(object sender, ItemTappedEventArgs e)
        {
            try
            {
                if ((sender as ListView).SelectedItem == null)
                    return;

                // The page gets a certificate rebuilt from the code, not the list item itself. The
                // selection is cleared before navigation so the same row can be chosen again.
                CertificatePage certificatePage = new CertificatePage(new EUCertificate((((ListView)sender).SelectedItem as EUCertificate).CertificateCode));
                (sender as ListView).SelectedItem = null;
                await Navigation.PushModalAsync(certificatePage);
            }
            catch (Exception)
            {
                (sender as ListView).SelectedItem = null;
                await DisplayAlert("Error", "Error during processing", "OK");
            }
            

        }

        async void AddCertyficate_Clicked(System.Object sender, System.EventArgs e)
        {
            try
            {                
                var scanPage = new ZXingScannerPage();
                scanPage.OnScanResult += (result) =>
                {                    
                    // A result raised after scanning stopped is dropped, so the page is closed
                    // and the code handled only once.
                    if (!scanPage.IsScanning)
                        return;
                    scanPage.IsScanning = false;
                    // The scan callback may arrive off the UI thread, so navigation and alerts are
                    // marshalled to the main thread.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // The scanner is closed before decoding, so the confirmation or error
                        // alert appears on this page.
                        await Navigation.PopModalAsync();
                        try
                        {
                            EUCertificate newCert = new EUCertificate(result.Text);
                            var answer = await DisplayAlert("Information", $"Scanned  {newCert.CertificateType} certificate for: {newCert.FullName} issuad at: {newCert.Cwt.IssueAt.ToString("yyyy-MM-dd")}", "YES", "NO");
                            if (answer)
                            {
                                // This Add saves the file through CollectionChanged. The list view
                                // changes only when RefreshViewListItem runs next.
                                _certificates.Add(newCert);

                            }
                            RefreshViewListItem();
                        }
                        catch (Exception)
                        {
                            await DisplayAlert("Error", "Cant process the code", "OK");
                        }
                        
                      

                    });
                };
                await Navigation.PushModalAsync(scanPage);
            }
            catch (Exception)
            {
                await DisplayAlert("Error", "Error during processing", "OK");                
            }
            
        }

        void RefreshViewListItem()
        {
            // The view is bound to a new array snapshot rather than to the observable collection.
            // Because of this, each change below must call this method before the list shows it.
            EUCertificate[] ret = new EUCertificate[_certificates.Count];
            Array.Copy(_certificates.ToArray(), ret, _certificates.Count);
            CertificatesList.ItemsSource = ret;
        }

        async void RemoveItem_Invoked(System.Object sender, System.EventArgs e)
        {
            var answer = await DisplayAlert("Warning", "Do You really want to remove this certificate ?", "Yes", "No");
            if (!answer)
            {                
                return;
            }
            // The row's BindingContext is the EUCertificate it displays. Removing it triggers a
            // save.
            var bindingContext = ((sender as SwipeItem).BindingContext as EUCertificate);
            _certificates.Remove(bindingContext);
            RefreshViewListItem();
        }

        private void Add10CertDebug_Clicked(System.Object sender, System.EventArgs e)
        {
            int i = 0;
            foreach (var item in TestData.Items)
            {                
                // Stops after ten items: i runs 0 through 9 before the break.
                if (i > 9)
                    break;
                i++;
                // An item that fails to parse is skipped silently but still counts toward the ten,
                // so fewer than ten may be added.
                try
                {
                    _certificates.Add(new EUCertificate(item));
                }
                catch (Exception)
                {                    
                }
                
            }
            debugCertIndex += 10;
            RefreshViewListItem();
        }

        private void ClearCertificates_Clicked(System.Object sender, System.EventArgs e)
        {
            // Clear raises CollectionChanged, so the saved file is rewritten empty.
            _certificates.Clear();
            RefreshViewListItem();

        }
    }
}
