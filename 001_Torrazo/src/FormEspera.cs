/*
 * Shows a borderless, white-keyed waiting window with a marquee progress bar, a label and an
 * animated picture loaded from the application's folder, for display while other work runs.
 */
using System;

using System.Windows.Forms;

namespace Torrazo
{
	public class FormEspera : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label label1;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEspera));
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// progressBar1
			// 
			this.progressBar1.BackColor = System.Drawing.Color.Gainsboro;
			resources.ApplyResources(this.progressBar1, "progressBar1");
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 150;
			// 
			// pictureBox1
			// 
			this.pictureBox1.InitialImage = Properties.Resources.ShortCutApp1;
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// FormEspera
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ControlBox = false;
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormEspera";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.TransparencyKey = System.Drawing.Color.White;
			this.Load += new System.EventHandler(this.FormEspera_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		
		public FormEspera()
		{
			InitializeComponent();
		}
		private void FormEspera_Load(object sender, System.EventArgs e)
		{
			// The image is loaded by path at load time, so the GIF must exist under uiResources
			// beside the executable.
			this.pictureBox1.ImageLocation = System.Windows.Forms.Application.StartupPath + @"\uiResources\Espera.gif";
		}
	}
}
