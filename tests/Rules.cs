using System.Collections.Generic;
using System.IO;
using System.Web.Script.Serialization;
using caltatix;
using Xunit;

public class Rules
{	[Fact]
	public void Step2RefusesAMissingJar()
	{	using(var w=new Wizard())
		{	w.Choose(2);
			w.Get<System.Windows.Forms.TextBox>("textBox1").Text="";
			w.Click("button2");
			Assert.Equal("|The minecraft.jar file was not found.",Assert.Single(w.Messages));
			Assert.IsType<Step2>(w.Step);
		}
	}
	[Fact]
	public void Step2XRefusesAFolderWithoutVersions()
	{	using(var w=new Wizard())
		{	w.Choose(0);
			w.Pick(Wizard.Temp(),null);
			Assert.Equal("|No game versions were found in the chosen folder.",Assert.Single(w.Messages));
			Assert.IsType<Step2X>(w.Step);
		}
	}
	[Fact]
	public void JsonAuthNeedsAnAuthlibLibrary()
	{	var json=new JavaScriptSerializer().Deserialize<Dictionary<string,object>>("{\"libraries\":[{\"name\":\"org.lwjgl:lwjgl:2.9\"}]}");
		Assert.False(Patcher.JsonAuth(json));
		Assert.Equal("{\"libraries\":[{\"name\":\"org.lwjgl:lwjgl:2.9\"}]}",new JavaScriptSerializer().Serialize(json));
	}
	[Fact]
	public void NewVersionByAuthlibStopsWhenTheJsonHasNoAuthlib()
	{	string game=Wizard.Game();
		File.WriteAllText(Path.Combine(game,"versions","1.8","1.8.json"),"{\"id\":\"1.8\",\"libraries\":[]}");
		using(var w=new Wizard())
		{	w.Choose(0);
			w.Pick(game,"1.8",true);
			Assert.Equal("|The JSON file cannot be patched.",Assert.Single(w.Messages));
			Assert.True(w.Exited);
		}
		Assert.False(Directory.Exists(Path.Combine(game,"versions","caltatix-1.8")));
	}
	[Fact]
	public void NewVersionWithWrongCountsWarns()
	{	string game=Wizard.Game(Wizard.Skin);
		using(var w=new Wizard())
		{	w.Choose(0);
			w.Pick(game,"1.8");
			Assert.Equal("Warning|Incorrect files may have been modified.\nSkins: 1\nCapes: 0",Assert.Single(w.Messages));
			Assert.IsType<Step5X>(w.Step);
		}
	}
	[Fact]
	public void PatchExistingFilesStopsWhenTheJarCannotBeOpened()
	{	string game=Wizard.Game(),jar=Path.Combine(game,"versions","1.8","1.8.jar");
		File.Delete(jar);
		using(var w=new Wizard())
		{	w.Choose(1);
			w.Pick(game,"1.8");
			Assert.Equal("Error|Can't access the file.",w.Messages[w.Messages.Count-1]);
			Assert.True(w.Exited);
		}
		Assert.False(File.Exists(jar));
	}
}
