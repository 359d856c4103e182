/*
 * Shows one certificate: its code as a QR barcode, a title and flag chosen by whether the issuer
 * is an EU code, then the certificate's data frame.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace edccWallet {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CertificatePage : ContentPage {
        
        public CertificatePage(EUCertificate certificate) {
            this.InitializeComponent();
            this.qrCode.BarcodeValue = certificate.CertificateCode;

            // The issuer must match an EUCodes entry exactly, including case.
            if (Array.Exists(EUCertificate.EUCodes, (string x) => x == certificate.Cwt.Issuer))
            {
                this.CountryLabel.Text = certificate.Cwt.Issuer;
                this.CertificateLabel.Text = "EU Digital COVID Certificate";
                this.Flag.Source = "eu_flag.png";
            }
            else
            {
                this.CertificateLabel.Text = "Digital COVID Certificate";
                // The flag file is the lowercased issuer plus "_flag.png", so issuer "CH" gives
                // "ch_flag.png"; CountryLabel is not set on this path.
                this.Flag.Source = String.Format("{0}_flag.png", certificate.Cwt.Issuer.ToLower()) ;
            }
            this.DataView.Children.Add(certificate.GetDataFrame());
        }
    }
}
