namespace caltatix{partial class Step5{System.ComponentModel.IContainer components=null;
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
 SuspendLayout();
 //label1
 label1.Location=new System.Drawing.Point(10,12);
 label1.Name="label1";
 label1.Size=new System.Drawing.Size(330,100);
 label1.TabIndex=0;
 label1.Text="Done. You can close the program now.";
 label1.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
 //button1
 button1.Location=new System.Drawing.Point(131,122);
 button1.Name="button1";
 button1.Size=new System.Drawing.Size(87,23);
 button1.TabIndex=1;
 button1.Text="Close";
 button1.UseVisualStyleBackColor=true;
 button1.Click += new System.EventHandler(this.Button1Click);
 //Step5
 AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
 AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
 Controls.Add(button1);
 Controls.Add(label1);
 Name="Step5";
 Size=new System.Drawing.Size(350,152);
 ResumeLayout (false);
}
System.Windows.Forms.Button button1;
System.Windows.Forms.Label label1;
}}
