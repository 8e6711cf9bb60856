/*
 * Builds a text string from on-screen key presses, adding one token to txtComposedString per
 * button click. The constructor attaches one click handler to every child of each of the three
 * containers. Function keys add their caption in braces, control characters in angle brackets, and
 * other keyboard buttons add their AccessibleDescription. Both Done and closing call
 * formMain.Save, so formMain must be set before either.
 */
using System;
using System.Windows.Forms;

namespace FreeWedge
{
	// ReSharper disable once InconsistentNaming
	public partial class FormKeyboard	: DevComponents.DotNetBar.Office2007RibbonForm
	{
		
		public FormMain formMain;
		
		public FormKeyboard()
		{
			InitializeComponent();
			
			EnableGlass					= false;
			
			FormBorderStyle				= FormBorderStyle.None;
			Icon						= Properties.Resources.Icon;
			
			#region Event Handling
			
			foreach (Control btn in panelFKeys.Controls)
			{
				btn.Click += FKey_Click;
			}

			
			foreach (Control btn in groupBoxControlCharacters.Controls)
			{
				btn.Click += ControlCharacter_Click;
			}

			
			// panelFKeys is itself a child of groupBoxKeyboard, so it gets this handler too. Its
			// cast to ButtonX fails, and the caught exception leaves the text unchanged.
			foreach (Control btn in groupBoxKeyboard.Controls)
			{
				btn.Click += Keyboard_Click;
			}
			
			#endregion
			
			InitLanguage();
		}
		
		public void InitLanguage()
		{
			// When language is false, the designer's English captions stay.
			if (FormMain.language == false) return;
			{
				try
				{
					var lang				= new Spanish();
					groupBox2.Text			= lang.Composedstring;
					btnSave.Text			= lang.Done;
				}
				catch (Exception)
				{
				}
			}
		}
		
		#region Events
		
		void ControlCharacter_Click(object sender, EventArgs e)
		{
			try
			{
				var button					= (DevComponents.DotNetBar.ButtonX)sender;
				
				// Clicking CR appends "<CR>".
				txtComposedString.Text		+= @"<" + button.Text + @">";
			}
			catch (InvalidCastException)
			{
			}
		}
		
		
		void FKey_Click(object sender, EventArgs e)
		{
			try
			{
				var button					= (DevComponents.DotNetBar.ButtonX)sender;
				
				// Clicking F5 appends "{F5}".
				txtComposedString.Text		+= @"{" + button.Text + @"}";
			}
			catch (InvalidCastException)
			{
			}
		}
		
		void Keyboard_Click(object sender, EventArgs e)
		{
			try
			{
				var button					= (DevComponents.DotNetBar.ButtonX)sender;
				
				// Alt appends "%(" exactly as stored, with nothing to close it here.
				txtComposedString.Text		+= button.AccessibleDescription;
			}
			catch (InvalidCastException)
			{
			}
		}
		
		void btnSave_Click(object sender, EventArgs e)
		{
			formMain.Save();
			Hide();
		}


		void FormKeyboard_FormClosing(object sender, FormClosingEventArgs e)
		{
			formMain.Save();
			// Cancelling a user's close keeps the form alive so it can be shown again. Any other
			// close, such as the application exiting or Windows shutting down, goes ahead.
			if (e.CloseReason != CloseReason.UserClosing) return;
			e.Cancel = true;
			Hide();
		}
		
		#endregion
	}
}
