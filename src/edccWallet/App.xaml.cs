/*
 * Starts the Xamarin.Forms app by loading its XAML and showing MainPage as the root page; the
 * lifecycle hooks do nothing.
 */
using Xamarin.Forms;

namespace edccWallet {
    public partial class App : Application {
        
        public App() {
            this.InitializeComponent();
            this.MainPage = new MainPage();
        }
        
        protected override void OnStart() {
        }
        
        protected override void OnSleep() {
        }
        
        protected override void OnResume() {
        }
    }
}
