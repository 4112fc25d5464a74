/*
 * Tests a MainForm through its controls and through the per-user registry key in Clave. Each test
 * gets a fresh form, shown in the constructor. Dispose closes the form and deletes the key, so no
 * test sees another's value. Clicks are raised by reflection, and a timer answers the question
 * that clicking the bits label asks.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Reciclar_en_Lateral.Tests
{
	public class MainFormTests : IDisposable
	{
		const string Clave = @"Software\Classes\CLSID\{645FF040-5081-101B-9F08-00AA002F954E}";
		readonly MainForm Ventana = new MainForm();
		
		public MainFormTests()
		{
			Ventana.Show();
		}
		public void Dispose()
		{
			Ventana.Dispose();
			// False skips the error when the key is already gone, as it is after a deactivation.
			Registry.CurrentUser.DeleteSubKey(Clave, false);
		}
		
		Control Buscar(string nombre)
		{
			return Ventana.Controls.Find(nombre, true)[0];
		}
		static void Pulsar(Control control)
		{
			// OnClick is protected, so reflection raises Click without real mouse input.
			typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
		}
		//Pulsa el control y contesta la pregunta que abre
		void PulsarYResponder(Control control, DialogResult respuesta)
		{
			using (Timer Reloj = new Timer())
			{
				Reloj.Interval = 100;
				Reloj.Tick += (s, e) =>
				{
					foreach (Form Abierto in Application.OpenForms)
					{
						if (Abierto.Text == Ventana.Text + " - Bits")
						{
							Reloj.Stop();
							Abierto.DialogResult = respuesta;
							break;
						}
					}
				};
				// The timer starts before the click because a modal question would keep the click
				// from returning until it is closed.
				Reloj.Start();
				Pulsar(control);
			}
		}
		
		[Fact]
		public void AlAbrirMuestraLosBitsDelSistema()
		{
			Assert.Equal(Environment.Is64BitOperatingSystem ? "64 bits" : "32 bits", Buscar("Bits").Text);
		}
		
		[Fact]
		public void ActivarEscribeElValor()
		{
			Pulsar(Buscar("Boton1"));
			using (RegistryKey Lateral = Registry.CurrentUser.OpenSubKey(Clave))
			{
				Assert.Equal(1, Lateral.GetValue("System.IsPinnedToNameSpaceTree"));
				Assert.Equal(RegistryValueKind.DWord, Lateral.GetValueKind("System.IsPinnedToNameSpaceTree"));
			}
		}
		
		[Fact]
		public void DesactivarBorraLaClaveAunqueYaNoEste()
		{
			Pulsar(Buscar("Boton1"));
			Pulsar(Buscar("Boton0"));
			Assert.Null(Registry.CurrentUser.OpenSubKey(Clave));
			// A second deactivation, with no key left, must not throw.
			Pulsar(Buscar("Boton0"));
		}
		
		[Fact]
		public void CambiarBitsSoloSiSeRespondeSi()
		{
			Control Bits = Buscar("Bits");
			string Antes = Bits.Text;
			PulsarYResponder(Bits, DialogResult.No);
			Assert.Equal(Antes, Bits.Text);
			PulsarYResponder(Bits, DialogResult.Yes);
			// Starting from 64 bits, No leaves the label unchanged and Yes turns it to 32 bits.
			Assert.Equal(Antes == "64 bits" ? "32 bits" : "64 bits", Bits.Text);
		}
	}
}
