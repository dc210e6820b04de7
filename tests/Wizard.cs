using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Ionic.Zip;
using caltatix;
[assembly:Xunit.CollectionBehavior(DisableTestParallelization=true)]

// Opens the program's window as Program.Main does and drives its screens; every message box is closed and its caption and text kept, and Application.Exit is kept from closing the window.
class Wizard:IDisposable
{	public const string Skin="http://s3.amazonaws.com/MinecraftSkins/",Cape="http://s3.amazonaws.com/MinecraftCloaks/";
	public readonly MainForm Form=new MainForm();
	public readonly List<string> Messages=new List<string>();
	public bool Exited;
	readonly Timer timer=new Timer{Interval=50};
	public Wizard()
	{	timer.Tick+=(s,e)=>
		{	foreach(var box in Application.OpenForms.Cast<Form>().Where(f=>f.GetType().Name=="MessageBoxForm").ToList())
			{	Messages.Add(box.Text+"|"+box.GetType().GetField("msgbox_text",BindingFlags.NonPublic|BindingFlags.Instance).GetValue(box));
				box.Close();
			}
		};
		timer.Start();
		Form.FormClosing+=(s,e)=>
		{	if(e.CloseReason==CloseReason.ApplicationExitCall)
				Exited=e.Cancel=true;
		};
		Form.Show();
	}
	public Control Step{get{return Get<Panel>(Form,"panel1").Controls[0];}}
	public static T Get<T>(object o,string name)
	{	return (T)o.GetType().GetField(name,BindingFlags.NonPublic|BindingFlags.Instance).GetValue(o);
	}
	public T Get<T>(string name)
	{	return Get<T>(Step,name);
	}
	public void Click(string button)
	{	Get<Button>(button).PerformClick();
	}
	// Step1 in English, then Step1B's choice: 0 and 1 the new launcher's kinds, -1 the modded game, 2 the old launcher.
	public void Choose(int way)
	{	Click("button2");
		if(way==2)
			Get<RadioButton>("radioButton1").Checked=true;
		else if(way==-1)
			Get<RadioButton>("radioButton3").Checked=true;
		else
			Get<ComboBox>("comboBox1").SelectedIndex=way;
		Click("button1");
	}
	// Step2X: the game folder, the version and the authlib choice, then Continue.
	public void Pick(string game,string version,bool auth=false)
	{	Get<TextBox>("textBox1").Text=game;
		Get<ComboBox>("comboBox1").SelectedItem=version;
		Get<CheckBox>("checkBox1").Checked=auth;
		Click("button2");
	}
	public void Dispose()
	{	timer.Dispose();
		Form.Dispose();
	}
	public static string Temp()
	{	string dir=Path.Combine(Path.GetTempPath(),Path.GetRandomFileName());
		Directory.CreateDirectory(dir);
		return dir;
	}
	public static void Jar(string path,string content)
	{	using(var zip=new ZipFile())
		{	zip.AddEntry("a/Player.class",Encoding.ASCII.GetBytes(content));
			zip.AddEntry("META-INF/MANIFEST.MF","Manifest-Version: 1.0");
			zip.Save(path);
		}
	}
	public static string Read(string jar,string entry="a/Player.class")
	{	using(var zip=ZipFile.Read(jar))
		{	var entryData=zip[entry];
			if(entryData==null)
				return null;
			var stream=new MemoryStream();
			entryData.Extract(stream);
			return Encoding.ASCII.GetString(stream.ToArray());
		}
	}
	// A game folder with versions/1.8/1.8.json (naming an authlib library) and 1.8.jar, and a modded version that inherits from 1.8.
	public static string Game(string content=Skin+" "+Cape)
	{	string game=Temp(),ver=Path.Combine(game,"versions","1.8"),mod=Path.Combine(game,"versions","1.8-forge");
		Directory.CreateDirectory(ver);
		Directory.CreateDirectory(mod);
		File.WriteAllText(Path.Combine(ver,"1.8.json"),"{\"id\":\"1.8\",\"libraries\":[{\"name\":\"com.mojang:authlib:1.5.21\",\"downloads\":{\"artifact\":{\"path\":\"com/mojang/authlib/1.5.21/authlib-1.5.21.jar\",\"sha1\":\"0\",\"size\":1}}}]}");
		Jar(Path.Combine(ver,"1.8.jar"),content);
		File.WriteAllText(Path.Combine(mod,"1.8-forge.json"),"{\"id\":\"1.8-forge\",\"inheritsFrom\":\"1.8\"}");
		return game;
	}
}
