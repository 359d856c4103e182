// Stand-in for Xamarin.Forms' Android activity: the application it loads is shown on a text screen.
using Android.App;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        public TextScreen Screen { get; private set; }

        protected void LoadApplication(Application application)
        {
            Screen = new TextScreen(application, ((AndroidPlatformServices)Device.PlatformServices).Queue);
        }
    }
}
