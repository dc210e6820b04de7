using System;
using System.IO;
using System.Windows.Forms;
namespace caltatix
{	public partial class Step2:UserControl
	{	public Step2()
		{	InitializeComponent();
		}
		protected override void OnLoad(EventArgs e)
		{	base.OnLoad(e);
			if(Program.Language)
			{	label1.Text="Cesta k souboru minecraft.jar:";
				radioButton1.Text="Nainstalovat";
				radioButton2.Text="Odinstalovat";
				checkBox1.Text="Ponechat soubor jen pro čtení";
				button2.Text="Pokračovat";
			}
			string path;
			if(Program.GetMCPath(out path))
				textBox1.Text=path;
		}
		void Button1Click(object sender,EventArgs e)
		{	if(Program.OpenFile.ShowDialog()==DialogResult.OK)
				textBox1.Text=Program.OpenFile.FileName;
		}
		void Button2Click(object sender,EventArgs e)
		{	string path=textBox1.Text;
			if(!File.Exists(path))
			{	if(Program.Language)
					MessageBox.Show("Soubor minecraft.jar nebyl nalezen.");
				else
					MessageBox.Show("The minecraft.jar file was not found.");
				return;
			}
			try
			{	Patcher.Prepare(path);
			}
			catch(IOException)
			{	MessageBox.Show(Program.Language?"K souboru nelze přistoupit.":"Can't access the file.",Program.Language?"Chyba":"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			Patcher.Backup(path);
			int skcount,cpcount;
			Patcher.Patch(path,radioButton1.Checked,checkBox1.Checked,progressBar1,out skcount,out cpcount);
			if(skcount==1 && cpcount==1)
				MessageBox.Show(Program.Language?"Úprava proběhla úspěšně.":"The file has been successfully patched.",Program.Language?"Úspěch":"Success");
			else if(skcount==0 && cpcount==0)
			{	MessageBox.Show(Program.Language?"Nebyly upraveny žádné soubory.":"No files have been modified.",Program.Language?"Chyba":"Fail");
				Application.Exit();
				return;
			}
			else
				MessageBox.Show(string.Format(Program.Language?"Zřejmě byly upraveny nesprávné soubory.\nSkiny: {0}\nPláště: {1}":"Incorrect files may have been modified.\nSkins: {0}\nCapes: {1}",skcount,cpcount),Program.Language?"Varování":"Warning");
			MainForm.Current.GoNext(new Step5());
		}
	}
}
