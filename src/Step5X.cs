using System;
using System.Windows.Forms;
namespace caltatix
{	public partial class Step5X:UserControl
	{	readonly string ver;
		public Step5X(string ver)
		{	this.ver=ver;
			InitializeComponent();
		}
		protected override void OnLoad(EventArgs e)
		{	base.OnLoad(e);
			if(Program.Language)
			{	label1.Text="Hotovo. V launcheru zvolte v profilu verzi caltatix-{0} (pokud byly upraveny existující soubory, ponechte verzi {0}).";
				button1.Text="Zavřít";
			}
			label1.Text=string.Format(label1.Text,ver);
		}
		void Button1Click(object sender,EventArgs e)
		{	Application.Exit();
		}
	}
}
