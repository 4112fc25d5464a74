/*
 * Lets the user add or remove a value under one fixed CLSID subkey in the current user's registry
 * hive, in either the 32-bit or the 64-bit registry view. The Bits label's text is the only shared
 * state: Load sets it from the OS bitness, clicking the label swaps it after confirmation, and
 * both action handlers read it to pick the view. The two picture boxes behave as buttons by
 * swapping pressed and released images on mouse down and up, and the about label opens the about
 * dialog modally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Reciclar_en_Lateral
{
	public class MainForm : Form
	{
		private System.ComponentModel.IContainer components;
		private Label Nota;
		private GroupBox PReciclaje;
		private PictureBox Boton0;
		private PictureBox Boton1;
		private Label Acerca;
		private PictureBox Corazon;
		private Label Bits;
		public MainForm()
		{
			InitializeComponent();
		}
		void MainFormLoad(object sender, EventArgs e)
		{
			//Sobre 64 bits
			if (Environment.Is64BitOperatingSystem == false)
			{
				// This replaces the designer text "No bits"; if that text stayed, neither click
				// handler would act.
				Bits.Text = "32 bits";
			}
			if (Environment.Is64BitOperatingSystem == true)
			{
				Bits.Text = "64 bits";
			}
		}
		
		void Boton1MouseDown(object sender, MouseEventArgs e)
		{
			Boton1.Image = global::Reciclar_en_Lateral.Resource.BotonA2;
		}
		void Boton1Click(object sender, EventArgs e)
		{
			//Botón Activar
			if (Bits.Text == "32 bits")
			{
				RegistryKey Editor = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32);
				// CreateSubKey opens the key if it already exists, so repeated clicks just rewrite
				// the same DWORD value 1.
				RegistryKey Lateral = Editor.CreateSubKey(@"Software\Classes\CLSID\{645FF040-5081-101B-9F08-00AA002F954E}");
				Lateral.SetValue("System.IsPinnedToNameSpaceTree", 1, RegistryValueKind.DWord);
			}
			if (Bits.Text == "64 bits")
			{
				RegistryKey Editor = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64);
				RegistryKey Lateral = Editor.CreateSubKey(@"Software\Classes\CLSID\{645FF040-5081-101B-9F08-00AA002F954E}");
				Lateral.SetValue("System.IsPinnedToNameSpaceTree", 1, RegistryValueKind.DWord);
			}
		}
		void Boton1MouseUp(object sender, MouseEventArgs e)
		{
			Boton1.Image = global::Reciclar_en_Lateral.Resource.BotonA1;
		}
		
		void Boton0MouseDown(object sender, MouseEventArgs e)
		{
			Boton0.Image = global::Reciclar_en_Lateral.Resource.BotonD2;
		}
		void Boton0Click(object sender, EventArgs e)
		{
			//Botón Desactivar
			if (Bits.Text == "32 bits")
			{
				RegistryKey Editor = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32);
				// Passing false means a missing subkey raises no exception, so deactivating twice
				// is harmless; DeleteSubKey still throws if the key has child subkeys.
				Editor.DeleteSubKey(@"Software\Classes\CLSID\{645FF040-5081-101B-9F08-00AA002F954E}",false);
			}
			if (Bits.Text == "64 bits")
			{
				RegistryKey Editor = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64);
				Editor.DeleteSubKey(@"Software\Classes\CLSID\{645FF040-5081-101B-9F08-00AA002F954E}",false);
			}
		}
		void Boton0MouseUp(object sender, MouseEventArgs e)
		{
			Boton0.Image = global::Reciclar_en_Lateral.Resource.BotonD1;
		}
		
		void AcercaMouseEnter(object sender, EventArgs e)
		{
			Acerca.Font = new Font(Acerca.Font, FontStyle.Underline);
		}
		void AcercaClick(object sender, EventArgs e)
		{
			// ShowDialog blocks this form until the about dialog closes.
			AcercaForm Mostrar = new AcercaForm();
			Mostrar.ShowDialog();
		}
		void AcercaMouseLeave(object sender, EventArgs e)
		{
			Acerca.Font = new Font(Acerca.Font, FontStyle.Regular);
		}
		
		void BitsMouseEnter(object sender, EventArgs e)
		{
			Bits.Font = new Font(Bits.Font, FontStyle.Underline);
		}
		void BitsClick(object sender, EventArgs e)
		{
			//Botón cambiar bits
			DialogResult Cambiar = MessageBox.Show(@"¿Deseas cambiar los bits?",Text+" - Bits",MessageBoxButtons.YesNo,MessageBoxIcon.Warning);
			if (Cambiar == DialogResult.Yes)
			{
				// The else keeps a 32-to-64 change from being flipped straight back by the second
				// test.
				if (Bits.Text == "32 bits")
				{
					Bits.Text = "64 bits";
					
				}
				else if (Bits.Text == "64 bits")
				{
					Bits.Text = "32 bits";
				}
			}
		}
		void BitsMouseLeave(object sender, EventArgs e)
		{
			Bits.Font = new Font(Bits.Font, FontStyle.Regular);
		}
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
			this.PReciclaje = new System.Windows.Forms.GroupBox();
			this.Boton1 = new System.Windows.Forms.PictureBox();
			this.Boton0 = new System.Windows.Forms.PictureBox();
			this.Nota = new System.Windows.Forms.Label();
			this.Acerca = new System.Windows.Forms.Label();
			this.Corazon = new System.Windows.Forms.PictureBox();
			this.Bits = new System.Windows.Forms.Label();
			this.PReciclaje.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Boton1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Boton0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Corazon)).BeginInit();
			this.SuspendLayout();
			// 
			// PReciclaje
			// 
			this.PReciclaje.BackColor = System.Drawing.Color.Transparent;
			this.PReciclaje.Controls.Add(this.Boton1);
			this.PReciclaje.Controls.Add(this.Boton0);
			this.PReciclaje.Font = new System.Drawing.Font("Genesis Handwriting", 10.5F);
			this.PReciclaje.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			this.PReciclaje.Location = new System.Drawing.Point(10, 10);
			this.PReciclaje.Name = "PReciclaje";
			this.PReciclaje.Size = new System.Drawing.Size(234, 136);
			this.PReciclaje.TabIndex = 2;
			this.PReciclaje.TabStop = false;
			this.PReciclaje.Text = "Papelera de reciclaje";
			// 
			// Boton1
			// 
			this.Boton1.BackColor = System.Drawing.Color.Transparent;
			this.Boton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Boton1.ErrorImage = null;
			this.Boton1.Image = global::Reciclar_en_Lateral.Resource.BotonA1;
			this.Boton1.InitialImage = null;
			this.Boton1.Location = new System.Drawing.Point(13, 32);
			this.Boton1.Name = "Boton1";
			this.Boton1.Size = new System.Drawing.Size(208, 31);
			this.Boton1.TabIndex = 7;
			this.Boton1.TabStop = false;
			this.Boton1.Click += new System.EventHandler(this.Boton1Click);
			this.Boton1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Boton1MouseDown);
			this.Boton1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Boton1MouseUp);
			// 
			// Boton0
			// 
			this.Boton0.BackColor = System.Drawing.Color.Transparent;
			this.Boton0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Boton0.ErrorImage = null;
			this.Boton0.Image = global::Reciclar_en_Lateral.Resource.BotonD1;
			this.Boton0.InitialImage = null;
			this.Boton0.Location = new System.Drawing.Point(13, 81);
			this.Boton0.Name = "Boton0";
			this.Boton0.Size = new System.Drawing.Size(208, 31);
			this.Boton0.TabIndex = 8;
			this.Boton0.TabStop = false;
			this.Boton0.Click += new System.EventHandler(this.Boton0Click);
			this.Boton0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Boton0MouseDown);
			this.Boton0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Boton0MouseUp);
			// 
			// Nota
			// 
			this.Nota.BackColor = System.Drawing.Color.Transparent;
			this.Nota.Location = new System.Drawing.Point(41, 136);
			this.Nota.Name = "Nota";
			this.Nota.Size = new System.Drawing.Size(175, 15);
			this.Nota.TabIndex = 3;
			this.Nota.Text = "Reinicia si no ves cambios.";
			// 
			// Acerca
			// 
			this.Acerca.BackColor = System.Drawing.Color.Transparent;
			this.Acerca.Font = new System.Drawing.Font("Genesis Handwriting", 9F);
			this.Acerca.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
			this.Acerca.Location = new System.Drawing.Point(7, 165);
			this.Acerca.Name = "Acerca";
			this.Acerca.Size = new System.Drawing.Size(62, 15);
			this.Acerca.TabIndex = 4;
			this.Acerca.Text = "Acerca de";
			this.Acerca.Click += new System.EventHandler(this.AcercaClick);
			this.Acerca.MouseEnter += new System.EventHandler(this.AcercaMouseEnter);
			this.Acerca.MouseLeave += new System.EventHandler(this.AcercaMouseLeave);
			// 
			// Corazon
			// 
			this.Corazon.BackColor = System.Drawing.Color.Transparent;
			this.Corazon.BackgroundImage = global::Reciclar_en_Lateral.Resource.Corazon;
			this.Corazon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Corazon.ErrorImage = null;
			this.Corazon.InitialImage = null;
			this.Corazon.Location = new System.Drawing.Point(69, 166);
			this.Corazon.Name = "Corazon";
			this.Corazon.Size = new System.Drawing.Size(16, 12);
			this.Corazon.TabIndex = 5;
			this.Corazon.TabStop = false;
			// 
			// Bits
			// 
			this.Bits.BackColor = System.Drawing.Color.Transparent;
			this.Bits.Font = new System.Drawing.Font("Genesis Handwriting", 9F);
			this.Bits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
			this.Bits.Location = new System.Drawing.Point(199, 166);
			this.Bits.Name = "Bits";
			this.Bits.Size = new System.Drawing.Size(49, 15);
			this.Bits.TabIndex = 6;
			this.Bits.Text = "No bits";
			this.Bits.Click += new System.EventHandler(this.BitsClick);
			this.Bits.MouseEnter += new System.EventHandler(this.BitsMouseEnter);
			this.Bits.MouseLeave += new System.EventHandler(this.BitsMouseLeave);
			// 
			// MainForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = global::Reciclar_en_Lateral.Resource.Fondo;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(254, 186);
			this.Controls.Add(this.Bits);
			this.Controls.Add(this.Corazon);
			this.Controls.Add(this.Acerca);
			this.Controls.Add(this.Nota);
			this.Controls.Add(this.PReciclaje);
			this.Font = new System.Drawing.Font("Genesis Handwriting", 9.5F);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = global::Reciclar_en_Lateral.Resource.Icono;
			this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Reciclar en Lateral";
			this.Load += new System.EventHandler(this.MainFormLoad);
			this.PReciclaje.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Boton1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Boton0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Corazon)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
