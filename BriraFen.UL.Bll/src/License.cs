using System;
using System.Windows.Forms;
using BriraFen.UL.Bll;

namespace BriraFen.UL
{
	/// <summary>
	/// Zugang zum Lizenzmanagement einer Anwendung.
	/// </summary>
	public static class License
	{
		public static ILicense Create(string connectionString, string app)
		{
			return new Lizenz(connectionString, app);
		}
	}

	/// <summary>
	/// Lizenzprüfung. Die Schlüsselprüfung des Herstellers ist hier nicht vorhanden: jeder
	/// Schlüssel wird abgelehnt, daher ist keine Anwendung registriert.
	/// </summary>
	internal class Lizenz : ILicense
	{
		private readonly string connectionString;
		private readonly string app;

		internal Lizenz(string connectionString, string app)
		{
			this.connectionString = connectionString;
			this.app = app;
		}

		public bool IsRegistered(string clean)
		{
			// keine Registrierung kann angenommen werden (siehe Register), also gibt es keine
			return false;
		}

		public void Register(DateTime date, string clean, string key)
		{
			if (!IsValidKey(date, clean, key))
			{
				throw new ArgumentException("Der Lizenzschlüssel ist ungültig.", "key");
			}
		}

		public void Register(IWin32Window parent, string title, string key)
		{
			using (Form dlg = new Form())
			using (Label lbl = new Label())
			using (TextBox tb = new TextBox())
			using (Button ok = new Button())
			using (Button cancel = new Button())
			{
				dlg.Text = title;
				dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
				dlg.StartPosition = FormStartPosition.CenterParent;
				dlg.MinimizeBox = dlg.MaximizeBox = false;
				dlg.ClientSize = new System.Drawing.Size(360, 110);
				lbl.SetBounds(10, 10, 340, 32);
				lbl.Text = "Das Programm ist nicht registriert. Ihr Rechnercode: " + key + "\nBitte geben Sie den Lizenzschlüssel ein:";
				tb.SetBounds(10, 46, 340, 20);
				ok.SetBounds(194, 76, 75, 23);
				ok.Text = "OK";
				ok.DialogResult = DialogResult.OK;
				cancel.SetBounds(275, 76, 75, 23);
				cancel.Text = "Abbrechen";
				cancel.DialogResult = DialogResult.Cancel;
				dlg.Controls.AddRange(new Control[] { lbl, tb, ok, cancel });
				dlg.AcceptButton = ok;
				dlg.CancelButton = cancel;

				while (dlg.ShowDialog(parent) == DialogResult.OK)
				{
					try
					{
						Register(DateTime.MaxValue, key, tb.Text.Trim());
						break;
					}
					catch (ArgumentException ex)
					{
						MessageBox.Show(parent, ex.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}
				}
			}
		}

		private bool IsValidKey(DateTime date, string clean, string key)
		{
			// Die Prüfung gegen den Schlüssel des Herstellers kann hier nicht erfolgen.
			return false;
		}
	}
}
