namespace caltatix{partial class Step2{System.ComponentModel.IContainer components=null;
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
 radioButton1=new System.Windows.Forms.RadioButton();
 radioButton2=new System.Windows.Forms.RadioButton();
 checkBox1=new System.Windows.Forms.CheckBox();
 progressBar1=new System.Windows.Forms.ProgressBar();
 button2=new System.Windows.Forms.Button();
 SuspendLayout();
 //label1
 label1.Location=new System.Drawing.Point(3,6);
 label1.Name="label1";
 label1.Size=new System.Drawing.Size(269,18);
 label1.TabIndex=0;
 label1.Text="Path to minecraft.jar:";
 //textBox1
 textBox1.Location=new System.Drawing.Point(6,25);
 textBox1.Name="textBox1";
 textBox1.Size=new System.Drawing.Size(305,20);
 textBox1.TabIndex=1;
 //button1
 button1.Location=new System.Drawing.Point(317,23);
 button1.Name="button1";
 button1.Size=new System.Drawing.Size(27,23);
 button1.TabIndex=2;
 button1.Text="...";
 button1.UseVisualStyleBackColor=true;
 button1.Click += new System.EventHandler(this.Button1Click);
 //radioButton1
 radioButton1.Checked=true;
 radioButton1.Location=new System.Drawing.Point(6,50);
 radioButton1.Name="radioButton1";
 radioButton1.Size=new System.Drawing.Size(150,24);
 radioButton1.TabIndex=3;
 radioButton1.TabStop=true;
 radioButton1.Text="Install";
 radioButton1.UseVisualStyleBackColor=true;
 //radioButton2
 radioButton2.Location=new System.Drawing.Point(162,50);
 radioButton2.Name="radioButton2";
 radioButton2.Size=new System.Drawing.Size(150,24);
 radioButton2.TabIndex=4;
 radioButton2.Text="Uninstall";
 radioButton2.UseVisualStyleBackColor=true;
 //checkBox1
 checkBox1.Location=new System.Drawing.Point(6,75);
 checkBox1.Name="checkBox1";
 checkBox1.Size=new System.Drawing.Size(305,24);
 checkBox1.TabIndex=5;
 checkBox1.Text="Leave the file read-only";
 checkBox1.UseVisualStyleBackColor=true;
 //progressBar1
 progressBar1.Location=new System.Drawing.Point(6,102);
 progressBar1.Name="progressBar1";
 progressBar1.Size=new System.Drawing.Size(338,15);
 progressBar1.TabIndex=6;
 //button2
 button2.Location=new System.Drawing.Point(131,122);
 button2.Name="button2";
 button2.Size=new System.Drawing.Size(87,23);
 button2.TabIndex=7;
 button2.Text="Continue";
 button2.UseVisualStyleBackColor=true;
 button2.Click += new System.EventHandler(this.Button2Click);
 //Step2
 AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
 AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
 Controls.Add(button2);
 Controls.Add(progressBar1);
 Controls.Add(checkBox1);
 Controls.Add(radioButton2);
 Controls.Add(radioButton1);
 Controls.Add(button1);
 Controls.Add(textBox1);
 Controls.Add(label1);
 Name="Step2";
 Size=new System.Drawing.Size(350,152);
 ResumeLayout (false);
 PerformLayout();
}
System.Windows.Forms.Button button2;
System.Windows.Forms.ProgressBar progressBar1;
System.Windows.Forms.CheckBox checkBox1;
System.Windows.Forms.RadioButton radioButton2;
System.Windows.Forms.RadioButton radioButton1;
System.Windows.Forms.Button button1;
System.Windows.Forms.TextBox textBox1;
System.Windows.Forms.Label label1;
}}
