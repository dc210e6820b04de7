using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using caltatix;
using Xunit;

public class Jobs
{	const string Patched="http://caltatix.cz/././././././../Skins/ http://caltatix.cz/././././././../Cloaks/",Original=Wizard.Skin+" "+Wizard.Cape;
	static Dictionary<string,object> Json(params string[] path)
	{	return new JavaScriptSerializer().Deserialize<Dictionary<string,object>>(File.ReadAllText(Path.Combine(path)));
	}
	[Fact]
	public void StartOpensOnStep1()
	{	using(var w=new Wizard())
			Assert.IsType<Step1>(w.Step);
	}
	[Theory]
	[InlineData("button1",true,"Zvolte typ instalace:")]
	[InlineData("button2",false,"Choose installation method:")]
	public void Step1SetsTheLanguageOfStep1B(string button,bool czech,string text)
	{	using(var w=new Wizard())
		{	w.Click(button);
			Assert.Equal(czech,Program.Language);
			Assert.IsType<Step1B>(w.Step);
			Assert.Equal(text,w.Get<Label>("label1").Text);
		}
	}
	[Fact]
	public void OldLauncherInstallsThenUninstalls()
	{	string jar=Path.Combine(Wizard.Temp(),"minecraft.jar");
		Wizard.Jar(jar,Original);
		using(var w=new Wizard())
		{	w.Choose(2);
			w.Get<TextBox>("textBox1").Text=jar;
			w.Get<CheckBox>("checkBox1").Checked=true;
			w.Click("button2");
			Assert.Equal("Success|The file has been successfully patched.",Assert.Single(w.Messages));
			Assert.IsType<Step5>(w.Step);
		}
		Assert.Equal(Patched,Wizard.Read(jar));
		Assert.Null(Wizard.Read(jar,"META-INF/MANIFEST.MF"));
		Assert.Equal(Original,Wizard.Read(jar+".bak"));
		Assert.True(File.GetAttributes(jar).HasFlag(FileAttributes.ReadOnly));
		using(var w=new Wizard())
		{	w.Choose(2);
			w.Get<TextBox>("textBox1").Text=jar;
			w.Get<RadioButton>("radioButton2").Checked=true;
			w.Click("button2");
			Assert.IsType<Step5>(w.Step);
		}
		Assert.Equal(Original,Wizard.Read(jar));
		Assert.False(File.GetAttributes(jar).HasFlag(FileAttributes.ReadOnly));
	}
	[Fact]
	public void NewVersionByJarPatch()
	{	string game=Wizard.Game();
		using(var w=new Wizard())
		{	w.Choose(0);
			w.Pick(game,"1.8");
			Assert.IsType<Step5X>(w.Step);
		}
		Assert.Equal(Patched,Wizard.Read(Path.Combine(game,"versions","caltatix-1.8","caltatix-1.8.jar")));
		Assert.Equal("caltatix-1.8",Json(game,"versions","caltatix-1.8","caltatix-1.8.json")["id"]);
		Assert.Equal(Original,Wizard.Read(Path.Combine(game,"versions","1.8","1.8.jar")));
	}
	[Fact]
	public void NewVersionByAuthlib()
	{	string game=Wizard.Game();
		using(var w=new Wizard())
		{	w.Choose(0);
			w.Pick(game,"1.8",true);
			Assert.IsType<Step5X>(w.Step);
		}
		var library=(IDictionary<string,object>)((IList)Json(game,"versions","caltatix-1.8","caltatix-1.8.json")["libraries"])[0];
		var artifact=(IDictionary<string,object>)((IDictionary<string,object>)library["downloads"])["artifact"];
		byte[] jar=File.ReadAllBytes(Path.Combine(game,"libraries","com","mojang","authlib","caltatix","authlib-caltatix.jar"));
		Assert.Equal("com.mojang:authlib:caltatix",library["name"]);
		Assert.Equal("com/mojang/authlib/caltatix/authlib-caltatix.jar",artifact["path"]);
		Assert.Equal(jar.Length,(int)artifact["size"]);
		Assert.Equal(string.Concat(SHA1.Create().ComputeHash(jar).Select(b=>b.ToString("x2"))),artifact["sha1"]);
		Assert.Equal(Original,Wizard.Read(Path.Combine(game,"versions","caltatix-1.8","caltatix-1.8.jar")));
	}
	[Fact]
	public void PatchExistingFiles()
	{	string game=Wizard.Game(),jar=Path.Combine(game,"versions","1.8","1.8.jar");
		using(var w=new Wizard())
		{	w.Choose(1);
			w.Pick(game,"1.8");
			Assert.IsType<Step5X>(w.Step);
		}
		Assert.Equal(Patched,Wizard.Read(jar));
		Assert.Equal(Original,Wizard.Read(jar+".bak"));
	}
	[Fact]
	public void ModdedGameInheritsFromThePrefixedVersion()
	{	string game=Wizard.Game();
		using(var w=new Wizard())
		{	w.Choose(-1);
			w.Pick(game,"1.8-forge");
			Assert.IsType<Step5>(w.Step);
		}
		Assert.Equal("caltatix-1.8",Json(game,"versions","1.8-forge","1.8-forge.json")["inheritsFrom"]);
	}
}
