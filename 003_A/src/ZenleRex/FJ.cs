/*
 * Shows an About window. On load it points an embedded browser at an HTML page in the install
 * directory. The page is picked by the tax-form language and by whether the window was opened for
 * the viewer. The window has a Print button and a Close button. Printing blanks two registry
 * values for the length of the browser's print dialog and then restores them.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Microsoft.Win32;

using ZenleRex.TaxEngine;
using A;

namespace ZenleRex
{
	/// <summary>
	/// Окно «О программе».
	/// </summary>
	public class FJ : Form
	{
		private bool isForViewer;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.WebBrowser pageBrowser;
		private YNY closeBtn3;
		private YNY printButton;

		public FJ()
		{
			// 
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.ShowInTaskbar = false;
		}

		public FJ(bool forViewer)
		{
			// 
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.ShowInTaskbar = false;
			// Makes Form1_Load choose the viewer page instead of the ZenleRex page.
			this.isForViewer = forViewer;
		}


		private void yielButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			try
			{
				// The page name is appended with no separator added, so InstallDir must already
				// end with one. Any language other than ENGLISH gets the Russian page.
				string startUpPath = ApplicationStorage.InstallDir;
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
				{
					startUpPath += this.isForViewer ? "AboutViewerEnu.htm" : "AboutZenlerexEnu.htm"; 

				}
				else
				{
					startUpPath += this.isForViewer ? "AboutViewerRus.htm" : "AboutZenlerexRus.htm";
				}
				// On Unix-like systems each '\' becomes '/'. On Windows the separator is '\', so
				// the call changes nothing.
				startUpPath = startUpPath.Replace('\\', Path.DirectorySeparatorChar);
				this.pageBrowser.Navigate(startUpPath);
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Blanks the HeaderFooter and Margins values under Software\ZenleRex for the print
		/// dialog, current user first, then local machine. The old values are written back
		/// afterwards.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			// Set only when the read-and-blank step finishes without an exception. Only then is a
			// restore tried, using the values read before blanking.
			bool euj = false;
			string writeVal1 = "";
			string writeVal2 = "";
			try
			{
				const string userRoot = "Software\\ZenleRex";
				RegistryKey key = Registry.CurrentUser.OpenSubKey(userRoot, true);
				if (key == null)
					key = Registry.LocalMachine.OpenSubKey(userRoot, true);
				if (key != null)
				{
					writeVal1 = key.GetValue("HeaderFooter").ToString();
					writeVal2 = key.GetValue("Margins").ToString();
					// An empty value is not rewritten. Its empty saved copy also skips its restore
					// later.
					if (writeVal1.Length != 0)
						key.SetValue("HeaderFooter", "");
					if (writeVal2.Length != 0)
						key.SetValue("Margins", "");
					key.Close();
				}
				euj = true;
			}
			catch (System.Exception)
			{
			}
			// The dialog opens whether or not the registry step succeeded.
			pageBrowser.ShowPrintDialog();
			if (euj)
			{
				// If neither key was found, both saved values stay empty and nothing is written
				// back.
				if (writeVal1.Length != 0 || writeVal2.Length != 0)
				{
					try
					{
						const string userRoot = "Software\\ZenleRex";
						RegistryKey key = Registry.CurrentUser.OpenSubKey(userRoot, true);
						if (key == null)
							key = Registry.LocalMachine.OpenSubKey(userRoot, true);
						if (writeVal1.Length != 0)
							key.SetValue("HeaderFooter", writeVal1);
						if (writeVal2.Length != 0)
							key.SetValue("Margins", writeVal2);
						key.Close();
					}
					catch (System.Exception)
					{
					}
				}
			}

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pageBrowser = new System.Windows.Forms.WebBrowser();
			this.closeBtn3 = new YNY();
			this.printButton = new YNY();
			this.SuspendLayout();
			// 
			// webBrowser1
			// 
			this.pageBrowser.Location = new System.Drawing.Point(12, 12);
			this.pageBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.pageBrowser.Name = "webBrowser1";
			this.pageBrowser.Size = new System.Drawing.Size(669, 394);
			this.pageBrowser.TabIndex = 14;
			// 
			// closeBtn3
			// 
			this.closeBtn3.VV = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.closeBtn3.QV = System.Drawing.Color.Black;
			this.closeBtn3.KV = System.Drawing.Color.Red;
			this.closeBtn3.XV = System.Drawing.Color.White;
			this.closeBtn3.Location = new System.Drawing.Point(512, 416);
			this.closeBtn3.Name = "closeBtn3";
			this.closeBtn3.Size = new System.Drawing.Size(131, 31);
			this.closeBtn3.TabIndex = 15;
			this.closeBtn3.Text = "Закрыть";
			this.closeBtn3.Click += new System.EventHandler(this.yielButton_Click);
			// 
			// printButton
			// 
			this.printButton.VV = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.printButton.QV = System.Drawing.Color.Black;
			this.printButton.KV = System.Drawing.Color.Red;
			this.printButton.XV = System.Drawing.Color.White;
			this.printButton.Location = new System.Drawing.Point(84, 416);
			this.printButton.Name = "printButton";
			this.printButton.Size = new System.Drawing.Size(131, 31);
			this.printButton.TabIndex = 16;
			this.printButton.Text = "Печать";
			this.printButton.Click += new System.EventHandler(this.button3_Click);
			// 
			// AboutZenlerexForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(693, 459);
			this.Controls.Add(this.printButton);
			this.Controls.Add(this.closeBtn3);
			this.Controls.Add(this.pageBrowser);
			this.Name = "AboutZenlerexForm";
			this.ShowIcon = false;
			this.Text = "About ZenleRex";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);

		}
	}
}
