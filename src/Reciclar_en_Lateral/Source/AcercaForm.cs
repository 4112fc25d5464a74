/*
 * Shows a small fixed-size about dialog whose two labels act as links: hovering underlines them,
 * leaving restores the regular style, and clicking opens an HTML file from a fixed install folder
 * with the shell's default handler. InitializeComponent wires these handlers and has to run in the
 * constructor before the form is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Reciclar_en_Lateral
{
	public class AcercaForm : Form
	{
		private System.ComponentModel.IContainer components;
		private GroupBox InfoREL;
		private Label Nombre;
		private Label Licencia;
		private Label Instrucciones;
		private Label Version;
		private PictureBox Icono;
		private Label Atr;
		private Label GT;
		private GroupBox Autor;
		
		public AcercaForm()
		{
			InitializeComponent();
		}
		void InstruccionesMouseEnter(object sender, EventArgs e)
		{
			Instrucciones.Font = new Font(Instrucciones.Font, FontStyle.Underline);
		}
		void InstruccionesClick(object sender, EventArgs e)
		{
			// Nothing happens when the file is missing, so an install in any other folder leaves
			// both links inert.
			if (System.IO.File.Exists(@"C:\Program Files\Reciclar en Lateral\Instrucciones.html"))
			{
				System.Diagnostics.Process.Start(@"C:\Program Files\Reciclar en Lateral\Instrucciones.html");
			}
		}
		void InstruccionesMouseLeave(object sender, EventArgs e)
		{
			Instrucciones.Font = new Font(Instrucciones.Font, FontStyle.Regular);
		}
		void LicenciaMouseEnter(object sender, EventArgs e)
		{
			Licencia.Font = new Font(Licencia.Font, FontStyle.Underline);
		}
		void LicenciaClick(object sender, EventArgs e)
		{
			if (System.IO.File.Exists(@"C:\Program Files\Reciclar en Lateral\Licencia.html"))
			{
				System.Diagnostics.Process.Start(@"C:\Program Files\Reciclar en Lateral\Licencia.html");
			}
		}
		void LicenciaMouseLeave(object sender, EventArgs e)
		{
			Licencia.Font = new Font(Licencia.Font, FontStyle.Regular);
		}
		
		void AcercaFormLoad(object sender, EventArgs e)
		{
			
		}
		/// <summary>
		/// Releases the designer container; the labels and images are disposed through the form's
		/// own control tree in base.Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//InitializeComponent
		private void InitializeComponent()
		{
			this.InfoREL = new System.Windows.Forms.GroupBox();
			this.Icono = new System.Windows.Forms.PictureBox();
			this.Licencia = new System.Windows.Forms.Label();
			this.Instrucciones = new System.Windows.Forms.Label();
			this.Version = new System.Windows.Forms.Label();
			this.Nombre = new System.Windows.Forms.Label();
			this.Autor = new System.Windows.Forms.GroupBox();
			this.Atr = new System.Windows.Forms.Label();
			this.GT = new System.Windows.Forms.Label();
			this.InfoREL.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Icono)).BeginInit();
			this.Autor.SuspendLayout();
			this.SuspendLayout();
			// 
			// InfoREL
			// 
			this.InfoREL.BackColor = System.Drawing.Color.Transparent;
			this.InfoREL.Controls.Add(this.Icono);
			this.InfoREL.Controls.Add(this.Licencia);
			this.InfoREL.Controls.Add(this.Instrucciones);
			this.InfoREL.Controls.Add(this.Version);
			this.InfoREL.Controls.Add(this.Nombre);
			this.InfoREL.Location = new System.Drawing.Point(10, 3);
			this.InfoREL.Name = "InfoREL";
			this.InfoREL.Size = new System.Drawing.Size(167, 101);
			this.InfoREL.TabIndex = 0;
			this.InfoREL.TabStop = false;
			// 
			// Icono
			// 
			this.Icono.BackColor = System.Drawing.Color.Transparent;
			this.Icono.ErrorImage = null;
			this.Icono.Image = global::Reciclar_en_Lateral.Resource.AIcono;
			this.Icono.InitialImage = null;
			this.Icono.Location = new System.Drawing.Point(10, 56);
			this.Icono.Name = "Icono";
			this.Icono.Size = new System.Drawing.Size(38, 35);
			this.Icono.TabIndex = 4;
			this.Icono.TabStop = false;
			// 
			// Licencia
			// 
			this.Licencia.Location = new System.Drawing.Point(50, 76);
			this.Licencia.Name = "Licencia";
			this.Licencia.Size = new System.Drawing.Size(67, 15);
			this.Licencia.TabIndex = 3;
			this.Licencia.Text = "• Licencia";
			this.Licencia.Click += new System.EventHandler(this.LicenciaClick);
			this.Licencia.MouseEnter += new System.EventHandler(this.LicenciaMouseEnter);
			this.Licencia.MouseLeave += new System.EventHandler(this.LicenciaMouseLeave);
			// 
			// Instrucciones
			// 
			this.Instrucciones.Location = new System.Drawing.Point(50, 59);
			this.Instrucciones.Name = "Instrucciones";
			this.Instrucciones.Size = new System.Drawing.Size(113, 15);
			this.Instrucciones.TabIndex = 2;
			this.Instrucciones.Text = "• Instrucciones";
			this.Instrucciones.Click += new System.EventHandler(this.InstruccionesClick);
			this.Instrucciones.MouseEnter += new System.EventHandler(this.InstruccionesMouseEnter);
			this.Instrucciones.MouseLeave += new System.EventHandler(this.InstruccionesMouseLeave);
			// 
			// Version
			// 
			this.Version.Location = new System.Drawing.Point(60, 34);
			this.Version.Name = "Version";
			this.Version.Size = new System.Drawing.Size(48, 15);
			this.Version.TabIndex = 1;
			this.Version.Text = "1.0.0.0";
			// 
			// Nombre
			// 
			this.Nombre.Font = new System.Drawing.Font("Genesis Handwriting", 10F);
			this.Nombre.Location = new System.Drawing.Point(16, 17);
			this.Nombre.Name = "Nombre";
			this.Nombre.Size = new System.Drawing.Size(135, 17);
			this.Nombre.TabIndex = 0;
			this.Nombre.Text = "Reciclar en Lateral";
			// 
			// Autor
			// 
			this.Autor.BackColor = System.Drawing.Color.Transparent;
			this.Autor.Controls.Add(this.Atr);
			this.Autor.Controls.Add(this.GT);
			this.Autor.Location = new System.Drawing.Point(10, 106);
			this.Autor.Name = "Autor";
			this.Autor.Size = new System.Drawing.Size(167, 36);
			this.Autor.TabIndex = 1;
			this.Autor.TabStop = false;
			// 
			// Atr
			// 
			this.Atr.Font = new System.Drawing.Font("Genesis Handwriting", 9F);
			this.Atr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
			this.Atr.Location = new System.Drawing.Point(7, 14);
			this.Atr.Name = "Atr";
			this.Atr.Size = new System.Drawing.Size(49, 15);
			this.Atr.TabIndex = 5;
			this.Atr.Text = "Autor:";
			// 
			// GT
			// 
			this.GT.Location = new System.Drawing.Point(55, 14);
			this.GT.Name = "GT";
			this.GT.Size = new System.Drawing.Size(107, 15);
			this.GT.TabIndex = 5;
			this.GT.Text = "Marta Prieto";
			// 
			// AcercaForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = global::Reciclar_en_Lateral.Resource.AFondo;
			this.ClientSize = new System.Drawing.Size(187, 152);
			this.Controls.Add(this.Autor);
			this.Controls.Add(this.InfoREL);
			this.Font = new System.Drawing.Font("Genesis Handwriting", 9.5F);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = global::Reciclar_en_Lateral.Resource.Icono;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AcercaForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Acerca de";
			this.Load += new System.EventHandler(this.AcercaFormLoad);
			this.InfoREL.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Icono)).EndInit();
			this.Autor.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
