using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Ionic.Zip;
using System.Web.Script.Serialization;

namespace caltatix
{
	public class Step4X : UserControl
	{
		private string path;
		private string ver;
		private string versions;
		private int type;
		private bool auth;

		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.ProgressBar progressBar1;
		
		public Step4X(string path, int type, bool auth)
		{
			this.path = path;
			ver = Path.GetFileName(path);
			versions = Path.GetDirectoryName(path);
			this.type = type;
			this.auth = auth;

			InitializeComponent();
		}

		private void Type0(out string jarpath)
		{
			jarpath = null;

			string newver = "caltatix-"+ver;
			string newverpath = Path.Combine(versions, newver);
			if(Directory.Exists(newverpath))
			{
				if(Program.Language)
				{
					MessageBox.Show("Složka s modifikací už existuje.");
				}
				else
				{
					MessageBox.Show("The mod directory already exists.");
				}
				Application.Exit();
				return;
			}

			Directory.CreateDirectory(newverpath);

			var jss = new JavaScriptSerializer();
			var src = File.ReadAllText(Path.Combine(path, ver+".json"));
			var dict = jss.Deserialize<Dictionary<string, object>>(src);
			dict["id"] = "caltatix-"+dict["id"];
			dict["time"] = dict["releaseTime"] = DateTime.Now.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ssK", System.Globalization.CultureInfo.InvariantCulture);

			if(auth)
			{
				if(!Patcher.JsonAuth(dict))
				{
					if(Program.Language)
					{
						MessageBox.Show("Nepodařilo se upravit soubor JSON.");
					}
					else
					{
						MessageBox.Show("The JSON file cannot be patched.");
					}
					Directory.Delete(newverpath);
					Application.Exit();
					return;
				}
			}

			File.WriteAllText(Path.Combine(newverpath, newver+".json"), jss.Serialize(dict));
			Application.DoEvents();

			jarpath = Path.Combine(newverpath, newver+".jar");
			File.Copy(Path.Combine(path, ver+".jar"), jarpath);

			if(!auth)
			{
				Patcher.Prepare(jarpath);
			}
		}

		private void Type1(out string jarpath)
		{
			jarpath = Path.Combine(path, ver+".jar");
			string jsonpath = Path.Combine(path, ver+".json");

			try
			{
				Patcher.Prepare(jarpath);
				if(File.Exists(jsonpath))
				{
					Patcher.Prepare(jsonpath);
				}
			}
			catch(IOException)
			{
				MessageBox.Show(Program.Language ? "K souboru nelze přistoupit." : "Can't access the file.", Program.Language ? "Chyba" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				jarpath = null;
				Application.Exit();
				return;
			}
			Patcher.Backup(jarpath);
			if(File.Exists(jsonpath))
			{
				Patcher.Backup(jsonpath);
				File.WriteAllText(jsonpath, "");
			}
		}

		private bool TypeModded()
		{
			var jss = new JavaScriptSerializer();
			var src = File.ReadAllText(Path.Combine(path, ver+".json"));
			var dict = jss.Deserialize<Dictionary<string, object>>(src);

			bool rewrite = false;
			object o;
			if(dict.TryGetValue("inheritsFrom", out o))
			{
				dict["inheritsFrom"] = "caltatix-"+o;
				rewrite = true;
			}
			if(dict.TryGetValue("jar", out o))
			{
				dict["jar"] = "caltatix-"+o;
				rewrite = true;
			}
			if(rewrite)
			{
				File.WriteAllText(Path.Combine(path, ver+".json"), jss.Serialize(dict));
			}
			return rewrite;
		}

		protected override void OnLoad(EventArgs e)
		{
			if(type == -1)
			{
				bool are_patched = TypeModded();

				progressBar1.Value = progressBar1.Maximum;
				Application.DoEvents();

				if(are_patched)
				{
					Message(1, 1);
				}
				else
				{
					Message(0, 0);
				}
				
				return;
			}

			string jarpath;
			if(type == 0)
			{
				Type0(out jarpath);
			}
			else
			{
				Type1(out jarpath);
			}
			if(jarpath == null)
			{
				return;
			}

			int skcount = 0;
			int cpcount = 0;
			if(!auth)
			{
				Application.DoEvents();
				Patcher.Patch(jarpath, true, false, progressBar1, out skcount, out cpcount);
			}
			else
			{
				if(Patcher.AuthLib(Path.GetDirectoryName(versions)))
				{
					progressBar1.Value = progressBar1.Maximum;
					skcount = 1;
					cpcount = 1;
				}
				else
				{
					skcount = 0;
					cpcount = 0;
				}
			}
			Message(skcount, cpcount);
		}

		private void Message(int skcount, int cpcount)
		{
			if(skcount == 1 && cpcount == 1)
			{
				MessageBox.Show(Program.Language ? "Modifikace se úspěšně nainstalovala." : "Modification have been successfully installed.", Program.Language ? "Úspěch" : "Success");
				MainForm.Current.GoNext(type != -1 ? (UserControl)new Step5X(ver) : new Step5());
			}
			else if(skcount == 0 && cpcount == 0)
			{
				MessageBox.Show(Program.Language ? "Nebyly upraveny žádné soubory." : "No files have been modified.", Program.Language ? "Chyba" : "Fail");
				Application.Exit();
			}
			else
			{
				string str;
				if(Program.Language)
				{
					str = "Zřejmě byly upraveny nesprávné soubory.\nSkiny: {0}\nPláště: {1}";
				}
				else
				{
					str = "Incorrect files may have been modified.\nSkins: {0}\nCapes: {1}";
				}
				MessageBox.Show(string.Format(str, skcount, cpcount), Program.Language ? "Varování" : "Warning");
				MainForm.Current.GoNext(type != -1 ? (UserControl)new Step5X(ver) : new Step5());
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// progressBar1
			// 
			this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.progressBar1.Location = new System.Drawing.Point(3, 3);
			this.progressBar1.MarqueeAnimationSpeed = 50;
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(344, 145);
			this.progressBar1.Step = 1;
			this.progressBar1.TabIndex = 1;
			// 
			// Step4X
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.progressBar1);
			this.Name = "Step4X";
			this.Size = new System.Drawing.Size(350, 152);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
