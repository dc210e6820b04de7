namespace caltatix{partial class Step2X{System.ComponentModel.IContainer components=null;
protected override void Dispose(bool disposing)
{
 if(disposing && components!=null)
  components.Dispose();
 base.Dispose(disposing);
}
void InitializeComponent()
{
 label1=new System.Windows.Forms.Label();
 textBox1=new System.Windows.Forms.TextBox();
 button1=new System.Windows.Forms.Button();
 label2=new System.Windows.Forms.Label();
 comboBox1=new System.Windows.Forms.ComboBox();
 checkBox1=new System.Windows.Forms.CheckBox();
 button2=new System.Windows.Forms.Button();
 SuspendLayout();
 //label1
 label1.Location=new System.Drawing.Point(3,6);
 label1.Name="label1";
 label1.Size=new System.Drawing.Size(269,18);
 label1.TabIndex=0;
 label1.Text="Minecraft folder:";
 //textBox1
 textBox1.Location=new System.Drawing.Point(6,25);
 textBox1.Name="textBox1";
 textBox1.Size=new System.Drawing.Size(305,20);
 textBox1.TabIndex=1;
 textBox1.TextChanged += new System.EventHandler(this.TextBox1TextChanged);
 //button1
 button1.Location=new System.Drawing.Point(317,23);
 button1.Name="button1";
 button1.Size=new System.Drawing.Size(27,23);
 button1.TabIndex=2;
 button1.Text="...";
 button1.UseVisualStyleBackColor=true;
 button1.Click += new System.EventHandler(this.Button1Click);
 //label2
 label2.Location=new System.Drawing.Point(3,51);
 label2.Name="label2";
 label2.Size=new System.Drawing.Size(269,18);
 label2.TabIndex=3;
 label2.Text="Version:";
 //comboBox1
 comboBox1.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
 comboBox1.FormattingEnabled=true;
 comboBox1.Location=new System.Drawing.Point(6,70);
 comboBox1.Name="comboBox1";
 comboBox1.Size=new System.Drawing.Size(338,21);
 comboBox1.TabIndex=4;
 //checkBox1
 checkBox1.Location=new System.Drawing.Point(6,95);
 checkBox1.Name="checkBox1";
 checkBox1.Size=new System.Drawing.Size(338,24);
 checkBox1.TabIndex=5;
 checkBox1.Text="Install through authlib (newer versions)";
 checkBox1.UseVisualStyleBackColor=true;
 //button2
 button2.Location=new System.Drawing.Point(131,122);
 button2.Name="button2";
 button2.Size=new System.Drawing.Size(87,23);
 button2.TabIndex=6;
 button2.Text="Continue";
 button2.UseVisualStyleBackColor=true;
 button2.Click += new System.EventHandler(this.Button2Click);
 //Step2X
 AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
 AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
 Controls.Add(button2);
 Controls.Add(checkBox1);
 Controls.Add(comboBox1);
 Controls.Add(label2);
 Controls.Add(button1);
 Controls.Add(textBox1);
 Controls.Add(label1);
 Name="Step2X";
 Size=new System.Drawing.Size(350,152);
 ResumeLayout (false);
 PerformLayout();
}
System.Windows.Forms.Button button2;
System.Windows.Forms.CheckBox checkBox1;
System.Windows.Forms.ComboBox comboBox1;
System.Windows.Forms.Label label2;
System.Windows.Forms.Button button1;
System.Windows.Forms.TextBox textBox1;
System.Windows.Forms.Label label1;
}}
