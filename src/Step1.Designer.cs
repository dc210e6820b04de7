namespace caltatix{partial class Step1{System.ComponentModel.IContainer components=null;
protected override void Dispose(bool disposing)
{
 if(disposing && components!=null)
  components.Dispose();
 base.Dispose(disposing);
}
void InitializeComponent()
{
 label1=new System.Windows.Forms.Label();
 button1=new System.Windows.Forms.Button();
 button2=new System.Windows.Forms.Button();
 SuspendLayout();
 //label1
 label1.Location=new System.Drawing.Point(39,30);
 label1.Name="label1";
 label1.Size=new System.Drawing.Size(269,23);
 label1.TabIndex=0;
 label1.Text="Zvolte jazyk / Choose language:";
 label1.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
 //button1
 button1.Location=new System.Drawing.Point(79,70);
 button1.Name="button1";
 button1.Size=new System.Drawing.Size(87,23);
 button1.TabIndex=1;
 button1.Text="Čeština";
 button1.UseVisualStyleBackColor=true;
 button1.Click += new System.EventHandler(this.Button1Click);
 //button2
 button2.Location=new System.Drawing.Point(184,70);
 button2.Name="button2";
 button2.Size=new System.Drawing.Size(87,23);
 button2.TabIndex=2;
 button2.Text="English";
 button2.UseVisualStyleBackColor=true;
 button2.Click += new System.EventHandler(this.Button2Click);
 //Step1
 AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
 AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
 Controls.Add(button2);
 Controls.Add(button1);
 Controls.Add(label1);
 Name="Step1";
 Size=new System.Drawing.Size(350,152);
 ResumeLayout (false);
}
System.Windows.Forms.Button button2;
System.Windows.Forms.Button button1;
System.Windows.Forms.Label label1;
}}
