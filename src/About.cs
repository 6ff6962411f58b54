/*
 * Fills the about dialog with the application's product name and version and the registration
 * status from Common.Registered.
 */
using System;
using System.Windows.Forms;

namespace Lormenix.iGrid
{
	partial class About : Form
	{
		public About()
		{
			InitializeComponent();
			labelProduct.Text = Application.ProductName + " " + Application.ProductVersion;
			string name = Common.Registered();
			labelRegistration.Text = (name != null) ? "Registered to " + name : "This copy is unregistered";
		}
	}
}
