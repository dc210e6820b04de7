using System;
using System.Windows.Forms;
namespace caltatix
{	public partial class Step5:UserControl
	{	public Step5()
		{	InitializeComponent();
		}
		protected override void OnLoad(EventArgs e)
		{	base.OnLoad(e);
			if(Program.Language)
			{	label1.Text="Hotovo. Nyní můžete program zavřít.";
				button1.Text="Zavřít";
			}
		}
		void Button1Click(object sender,EventArgs e)
		{	Application.Exit();
		}
	}
}
