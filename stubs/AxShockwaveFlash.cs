// Stand-in for the Flash Player ActiveX control (AxShockwaveFlashObjects.AxShockwaveFlash), which
// Mono has no host for. It renders nothing: it shows the name of the movie that it was given.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxShockwaveFlashObjects
{
    public class AxShockwaveFlash : Label, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }

        public string Movie
        {
            get { return Text; }
            set { Text = value; }
        }

        public void LoadMovie(int layer, string url)
        {
            Movie = url;
        }

        public void Play()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
