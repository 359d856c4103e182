// Stand-in for ZXing.Net.Mobile.Forms' scanner page: the camera's picture is the PNG file named by
// EDCC_CAMERA. While scanning, a background thread decodes it with ZXing.Net and raises
// OnScanResult on that thread for each QR code it finds.
using System;
using System.IO;
using System.Threading;
using BigGustave;
using Xamarin.Forms;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerPage : ContentPage
    {
        public delegate void ScanResultDelegate(Result result);

        public event ScanResultDelegate OnScanResult;

        public bool IsScanning { get; set; }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            IsScanning = true;
            new Thread(Scan) { IsBackground = true }.Start();
        }

        protected override void OnDisappearing()
        {
            IsScanning = false;
            base.OnDisappearing();
        }

        private void Scan()
        {
            while (IsScanning)
            {
                Result result = Decode(Environment.GetEnvironmentVariable("EDCC_CAMERA"));
                if (result != null)
                    OnScanResult?.Invoke(result);
                Thread.Sleep(100);
            }
        }

        private static Result Decode(string picture)
        {
            if (!File.Exists(picture))
                return null;
            try
            {
                Png png = Png.Open(picture);
                var rgb = new byte[png.Width * png.Height * 3];
                for (int y = 0, i = 0; y < png.Height; y++)
                {
                    for (int x = 0; x < png.Width; x++)
                    {
                        Pixel pixel = png.GetPixel(x, y);
                        rgb[i++] = pixel.R;
                        rgb[i++] = pixel.G;
                        rgb[i++] = pixel.B;
                    }
                }
                var source = new RGBLuminanceSource(rgb, png.Width, png.Height, RGBLuminanceSource.BitmapFormat.RGB24);
                return new QRCodeReader().decode(new BinaryBitmap(new HybridBinarizer(source)));
            }
            catch (Exception)
            {
                // A picture being written, or not a PNG: no code in this frame.
                return null;
            }
        }
    }
}
