using System;
using System.Windows.Forms;
namespace caltatix
{	public partial class Step1:UserControl
	{	public Step1()
		{	InitializeComponent();
		}
		void Button1Click(object sender,EventArgs e)
		{	Program.Language=true;
			MainForm.Current.GoNext(new Step1B());
		}
		void Button2Click(object sender,EventArgs e)
		{	Program.Language=false;
			MainForm.Current.GoNext(new Step1B());
		}
	}
}
