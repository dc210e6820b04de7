using System;
using System.IO;
using System.Windows.Forms;
namespace caltatix
{	public partial class Step2X:UserControl
	{	readonly int type;
		public Step2X(int type)
		{	this.type=type;
			InitializeComponent();
		}
		protected override void OnLoad(EventArgs e)
		{	base.OnLoad(e);
			if(Program.Language)
			{	label1.Text="Složka hry Minecraft:";
				label2.Text="Verze:";
				checkBox1.Text="Instalovat přes authlib (novější verze)";
				button2.Text="Pokračovat";
			}
			if(type==-1)
			{	label2.Text=Program.Language?"Verze s modifikacemi:":"Modded version:";
				checkBox1.Visible=false;
			}
		}
		void Button1Click(object sender,EventArgs e)
		{	if(Program.OpenFolder.ShowDialog()==DialogResult.OK)
				textBox1.Text=Program.OpenFolder.SelectedPath;
		}
		void TextBox1TextChanged(object sender,EventArgs e)
		{	comboBox1.Items.Clear();
			if(Patcher.ValidMCDir(textBox1.Text))
				foreach(string dir in Directory.GetDirectories(Path.Combine(textBox1.Text,"versions")))
					comboBox1.Items.Add(Path.GetFileName(dir));
		}
		void Button2Click(object sender,EventArgs e)
		{	if(!Patcher.ValidMCDir(textBox1.Text))
			{	if(Program.Language)
					MessageBox.Show("Ve zvolené složce nebyly nalezeny žádné verze hry.");
				else
					MessageBox.Show("No game versions were found in the chosen folder.");
				return;
			}
			if(comboBox1.SelectedIndex==-1)return;
			MainForm.Current.GoNext(new Step4X(Path.Combine(textBox1.Text,"versions",(string)comboBox1.SelectedItem),type,checkBox1.Checked));
		}
	}
}
