/*
 * Splash form whose title and message are built from the product name; the write-only Message
 * property replaces the text.
 */
using System.Windows.Forms;

namespace MeldaZo
{
  public partial class SplashScreen : Form
  {
    public SplashScreen()
    {
      InitializeComponent();

      this.Text = Application.ProductName;
      splashMessage.Text = string.Format("The {0} application is loading. Please wait...", Application.ProductName);
    }

    public string Message
    {
      set
      {
        splashMessage.Text = value;
      }
    }
  }
}
