using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace FreeWedge
{
	partial class FormKeyboard
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components					= new System.ComponentModel.Container();
			this.groupBoxControlCharacters	= new System.Windows.Forms.GroupBox();
			this.btnUS						= new DevComponents.DotNetBar.ButtonX();
			this.btnSI						= new DevComponents.DotNetBar.ButtonX();
			this.btnRS						= new DevComponents.DotNetBar.ButtonX();
			this.btnSO						= new DevComponents.DotNetBar.ButtonX();
			this.btnESC						= new DevComponents.DotNetBar.ButtonX();
			this.btnVT						= new DevComponents.DotNetBar.ButtonX();
			this.btnGS						= new DevComponents.DotNetBar.ButtonX();
			this.btnCR						= new DevComponents.DotNetBar.ButtonX();
			this.btnCAN						= new DevComponents.DotNetBar.ButtonX();
			this.btnBS						= new DevComponents.DotNetBar.ButtonX();
			this.btnFS						= new DevComponents.DotNetBar.ButtonX();
			this.btnFF						= new DevComponents.DotNetBar.ButtonX();
			this.btnSUB						= new DevComponents.DotNetBar.ButtonX();
			this.btnLF						= new DevComponents.DotNetBar.ButtonX();
			this.btnETB						= new DevComponents.DotNetBar.ButtonX();
			this.btnBell					= new DevComponents.DotNetBar.ButtonX();
			this.btnEM						= new DevComponents.DotNetBar.ButtonX();
			this.btnTAB						= new DevComponents.DotNetBar.ButtonX();
			this.btnSYN						= new DevComponents.DotNetBar.ButtonX();
			this.btnACK						= new DevComponents.DotNetBar.ButtonX();
			this.btnNAK						= new DevComponents.DotNetBar.ButtonX();
			this.btnENQ						= new DevComponents.DotNetBar.ButtonX();
			this.btnDC4						= new DevComponents.DotNetBar.ButtonX();
			this.btnEOT						= new DevComponents.DotNetBar.ButtonX();
			this.btnDC3						= new DevComponents.DotNetBar.ButtonX();
			this.btnETX						= new DevComponents.DotNetBar.ButtonX();
			this.btnDC2						= new DevComponents.DotNetBar.ButtonX();
			this.btnSTX						= new DevComponents.DotNetBar.ButtonX();
			this.btnDC1						= new DevComponents.DotNetBar.ButtonX();
			this.btnSOH						= new DevComponents.DotNetBar.ButtonX();
			this.btnDL						= new DevComponents.DotNetBar.ButtonX();
			this.btnNUL						= new DevComponents.DotNetBar.ButtonX();
			this.txtComposedString			= new System.Windows.Forms.TextBox();
			this.groupBoxKeyboard			= new System.Windows.Forms.GroupBox();
			this.btnUp						= new DevComponents.DotNetBar.ButtonX();
			this.btnRight					= new DevComponents.DotNetBar.ButtonX();
			this.btnLeft					= new DevComponents.DotNetBar.ButtonX();
			this.btnDown					= new DevComponents.DotNetBar.ButtonX();
			this.btnNumLock					= new DevComponents.DotNetBar.ButtonX();
			this.btnPgDn					= new DevComponents.DotNetBar.ButtonX();
			this.btnEnd						= new DevComponents.DotNetBar.ButtonX();
			this.btnDel						= new DevComponents.DotNetBar.ButtonX();
			this.btnPgUp					= new DevComponents.DotNetBar.ButtonX();
			this.btnHome					= new DevComponents.DotNetBar.ButtonX();
			this.btnInsert					= new DevComponents.DotNetBar.ButtonX();
			this.btnAlt2					= new DevComponents.DotNetBar.ButtonX();
			this.btnCtrl2					= new DevComponents.DotNetBar.ButtonX();
			this.btnShift2					= new DevComponents.DotNetBar.ButtonX();
			this.btnEnter					= new DevComponents.DotNetBar.ButtonX();
			this.btnBackspace				= new DevComponents.DotNetBar.ButtonX();
			this.btnAlt						= new DevComponents.DotNetBar.ButtonX();
			this.btnCtrl					= new DevComponents.DotNetBar.ButtonX();
			this.btnShift					= new DevComponents.DotNetBar.ButtonX();
			this.btnCapslock				= new DevComponents.DotNetBar.ButtonX();
			this.btnTAB2					= new DevComponents.DotNetBar.ButtonX();
			this.panelFKeys					= new System.Windows.Forms.Panel();
			this.btnF12						= new DevComponents.DotNetBar.ButtonX();
			this.btnF1						= new DevComponents.DotNetBar.ButtonX();
			this.btnF2						= new DevComponents.DotNetBar.ButtonX();
			this.btnF3						= new DevComponents.DotNetBar.ButtonX();
			this.btnF4						= new DevComponents.DotNetBar.ButtonX();
			this.btnF11						= new DevComponents.DotNetBar.ButtonX();
			this.btnF5						= new DevComponents.DotNetBar.ButtonX();
			this.btnF10						= new DevComponents.DotNetBar.ButtonX();
			this.btnF6						= new DevComponents.DotNetBar.ButtonX();
			this.btnF9						= new DevComponents.DotNetBar.ButtonX();
			this.btnF7						= new DevComponents.DotNetBar.ButtonX();
			this.btnF8						= new DevComponents.DotNetBar.ButtonX();
			this.btnPauseBreak				= new DevComponents.DotNetBar.ButtonX();
			this.btnScrollLock				= new DevComponents.DotNetBar.ButtonX();
			this.btnPrintScrn				= new DevComponents.DotNetBar.ButtonX();
			this.btnESCAPE					= new DevComponents.DotNetBar.ButtonX();
			this.groupBox2					= new System.Windows.Forms.GroupBox();
			this.btnSave					= new DevComponents.DotNetBar.ButtonX();
			this.styleManager				= new DevComponents.DotNetBar.StyleManager(this.components);
            this.ribbonControl1				= new DevComponents.DotNetBar.RibbonControl();
            this.groupBoxControlCharacters.SuspendLayout();
			this.groupBoxKeyboard.SuspendLayout();
			this.panelFKeys.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxControlCharacters
			// 
			this.groupBoxControlCharacters.Controls.Add(this.btnUS);
			this.groupBoxControlCharacters.Controls.Add(this.btnSI);
			this.groupBoxControlCharacters.Controls.Add(this.btnRS);
			this.groupBoxControlCharacters.Controls.Add(this.btnSO);
			this.groupBoxControlCharacters.Controls.Add(this.btnESC);
			this.groupBoxControlCharacters.Controls.Add(this.btnVT);
			this.groupBoxControlCharacters.Controls.Add(this.btnGS);
			this.groupBoxControlCharacters.Controls.Add(this.btnCR);
			this.groupBoxControlCharacters.Controls.Add(this.btnCAN);
			this.groupBoxControlCharacters.Controls.Add(this.btnBS);
			this.groupBoxControlCharacters.Controls.Add(this.btnFS);
			this.groupBoxControlCharacters.Controls.Add(this.btnFF);
			this.groupBoxControlCharacters.Controls.Add(this.btnSUB);
			this.groupBoxControlCharacters.Controls.Add(this.btnLF);
			this.groupBoxControlCharacters.Controls.Add(this.btnETB);
			this.groupBoxControlCharacters.Controls.Add(this.btnBell);
			this.groupBoxControlCharacters.Controls.Add(this.btnEM);
			this.groupBoxControlCharacters.Controls.Add(this.btnTAB);
			this.groupBoxControlCharacters.Controls.Add(this.btnSYN);
			this.groupBoxControlCharacters.Controls.Add(this.btnACK);
			this.groupBoxControlCharacters.Controls.Add(this.btnNAK);
			this.groupBoxControlCharacters.Controls.Add(this.btnENQ);
			this.groupBoxControlCharacters.Controls.Add(this.btnDC4);
			this.groupBoxControlCharacters.Controls.Add(this.btnEOT);
			this.groupBoxControlCharacters.Controls.Add(this.btnDC3);
			this.groupBoxControlCharacters.Controls.Add(this.btnETX);
			this.groupBoxControlCharacters.Controls.Add(this.btnDC2);
			this.groupBoxControlCharacters.Controls.Add(this.btnSTX);
			this.groupBoxControlCharacters.Controls.Add(this.btnDC1);
			this.groupBoxControlCharacters.Controls.Add(this.btnSOH);
			this.groupBoxControlCharacters.Controls.Add(this.btnDL);
			this.groupBoxControlCharacters.Controls.Add(this.btnNUL);
			this.groupBoxControlCharacters.Location = new System.Drawing.Point(19, 47);
			this.groupBoxControlCharacters.Name = "groupBoxControlCharacters";
			this.groupBoxControlCharacters.Size = new System.Drawing.Size(728, 100);
			this.groupBoxControlCharacters.TabIndex = 0;
			this.groupBoxControlCharacters.TabStop = false;
			this.groupBoxControlCharacters.Text = "Control Characters";
			// 
			// btnUS
			// 
			this.btnUS.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnUS.Location = new System.Drawing.Point(681, 59);
			this.btnUS.Name = "btnUS";
			this.btnUS.Size = new System.Drawing.Size(39, 34);
			this.btnUS.TabIndex = 25;
			this.btnUS.Text = "US";
			// 
			// btnSI
			// 
			this.btnSI.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSI.Location = new System.Drawing.Point(681, 19);
			this.btnSI.Name = "btnSI";
			this.btnSI.Size = new System.Drawing.Size(39, 34);
			this.btnSI.TabIndex = 9;
			this.btnSI.Text = "SI";
			// 
			// btnRS
			// 
			this.btnRS.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnRS.Location = new System.Drawing.Point(636, 59);
			this.btnRS.Name = "btnRS";
			this.btnRS.Size = new System.Drawing.Size(39, 34);
			this.btnRS.TabIndex = 20;
			this.btnRS.Text = "RS";
			// 
			// btnSO
			// 
			this.btnSO.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSO.Location = new System.Drawing.Point(636, 19);
			this.btnSO.Name = "btnSO";
			this.btnSO.Size = new System.Drawing.Size(39, 34);
			this.btnSO.TabIndex = 5;
			this.btnSO.Text = "SO";
			// 
			// btnESC
			// 
			this.btnESC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnESC.Location = new System.Drawing.Point(501, 59);
			this.btnESC.Name = "btnESC";
			this.btnESC.Size = new System.Drawing.Size(39, 34);
			this.btnESC.TabIndex = 21;
			this.btnESC.Text = "ESC";
			// 
			// btnVT
			// 
			this.btnVT.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnVT.Location = new System.Drawing.Point(501, 19);
			this.btnVT.Name = "btnVT";
			this.btnVT.Size = new System.Drawing.Size(39, 34);
			this.btnVT.TabIndex = 5;
			this.btnVT.Text = "VT";
			// 
			// btnGS
			// 
			this.btnGS.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnGS.Location = new System.Drawing.Point(591, 59);
			this.btnGS.Name = "btnGS";
			this.btnGS.Size = new System.Drawing.Size(39, 34);
			this.btnGS.TabIndex = 18;
			this.btnGS.Text = "GS";
			// 
			// btnCR
			// 
			this.btnCR.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCR.Location = new System.Drawing.Point(591, 19);
			this.btnCR.Name = "btnCR";
			this.btnCR.Size = new System.Drawing.Size(39, 34);
			this.btnCR.TabIndex = 4;
			this.btnCR.Text = "CR";
			// 
			// btnCAN
			// 
			this.btnCAN.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCAN.Location = new System.Drawing.Point(366, 59);
			this.btnCAN.Name = "btnCAN";
			this.btnCAN.Size = new System.Drawing.Size(39, 34);
			this.btnCAN.TabIndex = 24;
			this.btnCAN.Text = "CAN";
			// 
			// btnBS
			// 
			this.btnBS.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnBS.Location = new System.Drawing.Point(366, 19);
			this.btnBS.Name = "btnBS";
			this.btnBS.Size = new System.Drawing.Size(39, 34);
			this.btnBS.TabIndex = 8;
			this.btnBS.Text = "BS";
			// 
			// btnFS
			// 
			this.btnFS.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnFS.Location = new System.Drawing.Point(546, 59);
			this.btnFS.Name = "btnFS";
			this.btnFS.Size = new System.Drawing.Size(39, 34);
			this.btnFS.TabIndex = 15;
			this.btnFS.Text = "FS";
			// 
			// btnFF
			// 
			this.btnFF.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnFF.Location = new System.Drawing.Point(546, 19);
			this.btnFF.Name = "btnFF";
			this.btnFF.Size = new System.Drawing.Size(39, 34);
			this.btnFF.TabIndex = 3;
			this.btnFF.Text = "FF";
			// 
			// btnSUB
			// 
			this.btnSUB.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSUB.Location = new System.Drawing.Point(456, 59);
			this.btnSUB.Name = "btnSUB";
			this.btnSUB.Size = new System.Drawing.Size(39, 34);
			this.btnSUB.TabIndex = 16;
			this.btnSUB.Text = "SUB";
			// 
			// btnLF
			// 
			this.btnLF.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnLF.Location = new System.Drawing.Point(456, 19);
			this.btnLF.Name = "btnLF";
			this.btnLF.Size = new System.Drawing.Size(39, 34);
			this.btnLF.TabIndex = 4;
			this.btnLF.Text = "LF";
			// 
			// btnETB
			// 
			this.btnETB.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnETB.Location = new System.Drawing.Point(321, 59);
			this.btnETB.Name = "btnETB";
			this.btnETB.Size = new System.Drawing.Size(39, 34);
			this.btnETB.TabIndex = 23;
			this.btnETB.Text = "ETB";
			// 
			// btnBell
			// 
			this.btnBell.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnBell.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBell.Location = new System.Drawing.Point(321, 19);
			this.btnBell.Name = "btnBell";
			this.btnBell.Size = new System.Drawing.Size(39, 34);
			this.btnBell.TabIndex = 7;
			this.btnBell.Text = "BELL";
			// 
			// btnEM
			// 
			this.btnEM.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnEM.Location = new System.Drawing.Point(411, 59);
			this.btnEM.Name = "btnEM";
			this.btnEM.Size = new System.Drawing.Size(39, 34);
			this.btnEM.TabIndex = 13;
			this.btnEM.Text = "EM";
			// 
			// btnTAB
			// 
			this.btnTAB.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnTAB.Location = new System.Drawing.Point(411, 19);
			this.btnTAB.Name = "btnTAB";
			this.btnTAB.Size = new System.Drawing.Size(39, 34);
			this.btnTAB.TabIndex = 3;
			this.btnTAB.Text = "TAB";
			// 
			// btnSYN
			// 
			this.btnSYN.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSYN.Location = new System.Drawing.Point(276, 59);
			this.btnSYN.Name = "btnSYN";
			this.btnSYN.Size = new System.Drawing.Size(39, 34);
			this.btnSYN.TabIndex = 22;
			this.btnSYN.Text = "SYN";
			// 
			// btnACK
			// 
			this.btnACK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnACK.Location = new System.Drawing.Point(276, 19);
			this.btnACK.Name = "btnACK";
			this.btnACK.Size = new System.Drawing.Size(39, 34);
			this.btnACK.TabIndex = 6;
			this.btnACK.Text = "ACK";
			// 
			// btnNAK
			// 
			this.btnNAK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnNAK.Location = new System.Drawing.Point(231, 59);
			this.btnNAK.Name = "btnNAK";
			this.btnNAK.Size = new System.Drawing.Size(39, 34);
			this.btnNAK.TabIndex = 19;
			this.btnNAK.Text = "NAK";
			// 
			// btnENQ
			// 
			this.btnENQ.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnENQ.Location = new System.Drawing.Point(231, 19);
			this.btnENQ.Name = "btnENQ";
			this.btnENQ.Size = new System.Drawing.Size(39, 34);
			this.btnENQ.TabIndex = 5;
			this.btnENQ.Text = "ENQ";
			// 
			// btnDC4
			// 
			this.btnDC4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDC4.Location = new System.Drawing.Point(186, 59);
			this.btnDC4.Name = "btnDC4";
			this.btnDC4.Size = new System.Drawing.Size(39, 34);
			this.btnDC4.TabIndex = 17;
			this.btnDC4.Text = "DC4";
			// 
			// btnEOT
			// 
			this.btnEOT.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnEOT.Location = new System.Drawing.Point(186, 19);
			this.btnEOT.Name = "btnEOT";
			this.btnEOT.Size = new System.Drawing.Size(39, 34);
			this.btnEOT.TabIndex = 4;
			this.btnEOT.Text = "EOT";
			// 
			// btnDC3
			// 
			this.btnDC3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDC3.Location = new System.Drawing.Point(141, 59);
			this.btnDC3.Name = "btnDC3";
			this.btnDC3.Size = new System.Drawing.Size(39, 34);
			this.btnDC3.TabIndex = 14;
			this.btnDC3.Text = "DC3";
			// 
			// btnETX
			// 
			this.btnETX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnETX.Location = new System.Drawing.Point(141, 19);
			this.btnETX.Name = "btnETX";
			this.btnETX.Size = new System.Drawing.Size(39, 34);
			this.btnETX.TabIndex = 3;
			this.btnETX.Text = "ETX";
			// 
			// btnDC2
			// 
			this.btnDC2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDC2.Location = new System.Drawing.Point(96, 59);
			this.btnDC2.Name = "btnDC2";
			this.btnDC2.Size = new System.Drawing.Size(39, 34);
			this.btnDC2.TabIndex = 12;
			this.btnDC2.Text = "DC2";
			// 
			// btnSTX
			// 
			this.btnSTX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSTX.Location = new System.Drawing.Point(96, 19);
			this.btnSTX.Name = "btnSTX";
			this.btnSTX.Size = new System.Drawing.Size(39, 34);
			this.btnSTX.TabIndex = 2;
			this.btnSTX.Text = "STX";
			// 
			// btnDC1
			// 
			this.btnDC1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDC1.Location = new System.Drawing.Point(51, 59);
			this.btnDC1.Name = "btnDC1";
			this.btnDC1.Size = new System.Drawing.Size(39, 34);
			this.btnDC1.TabIndex = 11;
			this.btnDC1.Text = "DC1";
			// 
			// btnSOH
			// 
			this.btnSOH.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSOH.Location = new System.Drawing.Point(51, 19);
			this.btnSOH.Name = "btnSOH";
			this.btnSOH.Size = new System.Drawing.Size(39, 34);
			this.btnSOH.TabIndex = 1;
			this.btnSOH.Text = "SOH";
			// 
			// btnDL
			// 
			this.btnDL.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDL.Location = new System.Drawing.Point(6, 59);
			this.btnDL.Name = "btnDL";
			this.btnDL.Size = new System.Drawing.Size(39, 34);
            this.btnDL.TabIndex = 10;
            this.btnDL.Text = "DLE";

			// 
			// btnNUL
			// 
			this.btnNUL.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnNUL.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNUL.Location = new System.Drawing.Point(6, 19);
			this.btnNUL.Name = "btnNUL";
			this.btnNUL.Size = new System.Drawing.Size(39, 34);
			this.btnNUL.TabIndex = 0;
			this.btnNUL.Text = "NULL";
			// 
			// txtComposedString
			// 
			this.txtComposedString.Location = new System.Drawing.Point(6, 19);
			this.txtComposedString.Name = "txtComposedString";
			this.txtComposedString.Size = new System.Drawing.Size(635, 20);
			this.txtComposedString.TabIndex = 1;
			// 
			// groupBoxKeyboard
			// 
			this.groupBoxKeyboard.Controls.Add(this.btnUp);
			this.groupBoxKeyboard.Controls.Add(this.btnRight);
			this.groupBoxKeyboard.Controls.Add(this.btnLeft);
			this.groupBoxKeyboard.Controls.Add(this.btnDown);
			this.groupBoxKeyboard.Controls.Add(this.btnNumLock);
			this.groupBoxKeyboard.Controls.Add(this.btnPgDn);
			this.groupBoxKeyboard.Controls.Add(this.btnEnd);
			this.groupBoxKeyboard.Controls.Add(this.btnDel);
			this.groupBoxKeyboard.Controls.Add(this.btnPgUp);
			this.groupBoxKeyboard.Controls.Add(this.btnHome);
			this.groupBoxKeyboard.Controls.Add(this.btnInsert);
			this.groupBoxKeyboard.Controls.Add(this.btnAlt2);
			this.groupBoxKeyboard.Controls.Add(this.btnCtrl2);
			this.groupBoxKeyboard.Controls.Add(this.btnShift2);
			this.groupBoxKeyboard.Controls.Add(this.btnEnter);
			this.groupBoxKeyboard.Controls.Add(this.btnBackspace);
			this.groupBoxKeyboard.Controls.Add(this.btnAlt);
			this.groupBoxKeyboard.Controls.Add(this.btnCtrl);
			this.groupBoxKeyboard.Controls.Add(this.btnShift);
			this.groupBoxKeyboard.Controls.Add(this.btnCapslock);
			this.groupBoxKeyboard.Controls.Add(this.btnTAB2);
			this.groupBoxKeyboard.Controls.Add(this.panelFKeys);
			this.groupBoxKeyboard.Controls.Add(this.btnPauseBreak);
			this.groupBoxKeyboard.Controls.Add(this.btnScrollLock);
			this.groupBoxKeyboard.Controls.Add(this.btnPrintScrn);
			this.groupBoxKeyboard.Controls.Add(this.btnESCAPE);
			this.groupBoxKeyboard.Location = new System.Drawing.Point(43, 153);
			this.groupBoxKeyboard.Name = "groupBoxKeyboard";
			this.groupBoxKeyboard.Size = new System.Drawing.Size(675, 218);
			this.groupBoxKeyboard.TabIndex = 2;
			this.groupBoxKeyboard.TabStop = false;
			this.groupBoxKeyboard.Text = "Keyboard";
			// 
			// btnUp
			// 
			this.btnUp.AccessibleDescription = "{UP}";
			this.btnUp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnUp.Location = new System.Drawing.Point(596, 143);
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(34, 30);
			this.btnUp.TabIndex = 40;
			this.btnUp.Text = "^";
			// 
			// btnRight
			// 
			this.btnRight.AccessibleDescription = "{RIGHT}";
			this.btnRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnRight.Location = new System.Drawing.Point(636, 178);
			this.btnRight.Name = "btnRight";
			this.btnRight.Size = new System.Drawing.Size(34, 30);
			this.btnRight.TabIndex = 39;
			this.btnRight.Text = ">";
			// 
			// btnLeft
			// 
			this.btnLeft.AccessibleDescription = "{LEFT}";
			this.btnLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLeft.Location = new System.Drawing.Point(556, 178);
			this.btnLeft.Name = "btnLeft";
			this.btnLeft.Size = new System.Drawing.Size(34, 30);
			this.btnLeft.TabIndex = 38;
			this.btnLeft.Text = "<";
			// 
			// btnDown
			// 
			this.btnDown.AccessibleDescription = "{DOWN}";
			this.btnDown.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDown.Location = new System.Drawing.Point(596, 178);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(34, 30);
			this.btnDown.TabIndex = 37;
			this.btnDown.Text = "v";
			// 
			// btnNumLock
			// 
			this.btnNumLock.AccessibleDescription = "{NUMLOCK}";
			this.btnNumLock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnNumLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNumLock.Location = new System.Drawing.Point(636, 120);
			this.btnNumLock.Name = "btnNumLock";
			this.btnNumLock.Size = new System.Drawing.Size(34, 30);
			this.btnNumLock.TabIndex = 36;
			this.btnNumLock.Text = "Num Lock";
			// 
			// btnPgDn
			// 
			this.btnPgDn.AccessibleDescription = "{PGDN}";
			this.btnPgDn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnPgDn.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPgDn.Location = new System.Drawing.Point(636, 90);
			this.btnPgDn.Name = "btnPgDn";
			this.btnPgDn.Size = new System.Drawing.Size(34, 30);
			this.btnPgDn.TabIndex = 33;
			this.btnPgDn.Text = "PgDn";
			// 
			// btnEnd
			// 
			this.btnEnd.AccessibleDescription = "{END}";
			this.btnEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnEnd.Location = new System.Drawing.Point(596, 90);
			this.btnEnd.Name = "btnEnd";
			this.btnEnd.Size = new System.Drawing.Size(34, 30);
			this.btnEnd.TabIndex = 32;
			this.btnEnd.Text = "End";
			// 
			// btnDel
			// 
			this.btnDel.AccessibleDescription = "{DEL}";
			this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDel.Location = new System.Drawing.Point(556, 90);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new System.Drawing.Size(34, 30);
			this.btnDel.TabIndex = 31;
			this.btnDel.Text = "Del";
			// 
			// btnPgUp
			// 
			this.btnPgUp.AccessibleDescription = "{PGUP}";
			this.btnPgUp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnPgUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPgUp.Location = new System.Drawing.Point(636, 60);
			this.btnPgUp.Name = "btnPgUp";
			this.btnPgUp.Size = new System.Drawing.Size(34, 30);
			this.btnPgUp.TabIndex = 30;
			this.btnPgUp.Text = "PgUp";
			// 
			// btnHome
			// 
			this.btnHome.AccessibleDescription = "{HOME}";
			this.btnHome.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnHome.Location = new System.Drawing.Point(596, 60);
			this.btnHome.Name = "btnHome";
			this.btnHome.Size = new System.Drawing.Size(34, 30);
			this.btnHome.TabIndex = 29;
			this.btnHome.Text = "Home";
			// 
			// btnInsert
			// 
			this.btnInsert.AccessibleDescription = "{INS}";
			this.btnInsert.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnInsert.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnInsert.Location = new System.Drawing.Point(556, 60);
			this.btnInsert.Name = "btnInsert";
			this.btnInsert.Size = new System.Drawing.Size(34, 30);
			this.btnInsert.TabIndex = 28;
			this.btnInsert.Text = "Insert";
			// 
			// btnAlt2
			// 
			this.btnAlt2.AccessibleDescription = "%(";
			this.btnAlt2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnAlt2.Location = new System.Drawing.Point(360, 178);
			this.btnAlt2.Name = "btnAlt2";
			this.btnAlt2.Size = new System.Drawing.Size(45, 30);
			this.btnAlt2.TabIndex = 27;
			this.btnAlt2.Text = "Alt";
			// 
			// btnCtrl2
			// 
			this.btnCtrl2.AccessibleDescription = "^(";
			this.btnCtrl2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCtrl2.Location = new System.Drawing.Point(479, 178);
			this.btnCtrl2.Name = "btnCtrl2";
			this.btnCtrl2.Size = new System.Drawing.Size(39, 30);
			this.btnCtrl2.TabIndex = 26;
			this.btnCtrl2.Text = "Ctrl";
			// 
			// btnShift2
			// 
			this.btnShift2.AccessibleDescription = "+(";
			this.btnShift2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnShift2.Location = new System.Drawing.Point(442, 148);
			this.btnShift2.Name = "btnShift2";
			this.btnShift2.Size = new System.Drawing.Size(76, 30);
			this.btnShift2.TabIndex = 25;
			this.btnShift2.Text = "Shift";
			// 
			// btnEnter
			// 
			this.btnEnter.AccessibleDescription = "{ENTER}";
			this.btnEnter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnEnter.Location = new System.Drawing.Point(452, 118);
			this.btnEnter.Name = "btnEnter";
			this.btnEnter.Size = new System.Drawing.Size(66, 30);
			this.btnEnter.TabIndex = 24;
			this.btnEnter.Text = "Enter";
			// 
			// btnBackspace
			// 
			this.btnBackspace.AccessibleDescription = "{BACKSPACE}";
			this.btnBackspace.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnBackspace.Location = new System.Drawing.Point(435, 58);
			this.btnBackspace.Name = "btnBackspace";
			this.btnBackspace.Size = new System.Drawing.Size(84, 30);
			this.btnBackspace.TabIndex = 23;
			this.btnBackspace.Text = "Backspace";
			// 
			// btnAlt
			// 
			this.btnAlt.AccessibleDescription = "%(";
			this.btnAlt.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnAlt.Location = new System.Drawing.Point(135, 178);
			this.btnAlt.Name = "btnAlt";
			this.btnAlt.Size = new System.Drawing.Size(45, 30);
			this.btnAlt.TabIndex = 22;
			this.btnAlt.Text = "Alt";
			// 
			// btnCtrl
			// 
			this.btnCtrl.AccessibleDescription = "^(";
			this.btnCtrl.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCtrl.Location = new System.Drawing.Point(6, 178);
			this.btnCtrl.Name = "btnCtrl";
			this.btnCtrl.Size = new System.Drawing.Size(39, 30);
			this.btnCtrl.TabIndex = 21;
			this.btnCtrl.Text = "Ctrl";
			// 
			// btnShift
			// 
			this.btnShift.AccessibleDescription = "+(";
			this.btnShift.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnShift.Location = new System.Drawing.Point(6, 148);
			this.btnShift.Name = "btnShift";
			this.btnShift.Size = new System.Drawing.Size(76, 30);
			this.btnShift.TabIndex = 20;
			this.btnShift.Text = "Shift";
			// 
			// btnCapslock
			// 
			this.btnCapslock.AccessibleDescription = "{CAPSLOCK}";
			this.btnCapslock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCapslock.Location = new System.Drawing.Point(6, 118);
			this.btnCapslock.Name = "btnCapslock";
			this.btnCapslock.Size = new System.Drawing.Size(66, 30);
			this.btnCapslock.TabIndex = 19;
			this.btnCapslock.Text = "Caps Lock";
			// 
			// btnTAB2
			// 
			this.btnTAB2.AccessibleDescription = "{TAB}";
			this.btnTAB2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnTAB2.Location = new System.Drawing.Point(6, 88);
			this.btnTAB2.Name = "btnTAB2";
			this.btnTAB2.Size = new System.Drawing.Size(59, 30);
			this.btnTAB2.TabIndex = 18;
			this.btnTAB2.Text = "TAB";
			// 
			// panelFKeys
			// 
			this.panelFKeys.Controls.Add(this.btnF12);
			this.panelFKeys.Controls.Add(this.btnF1);
			this.panelFKeys.Controls.Add(this.btnF2);
			this.panelFKeys.Controls.Add(this.btnF3);
			this.panelFKeys.Controls.Add(this.btnF4);
			this.panelFKeys.Controls.Add(this.btnF11);
			this.panelFKeys.Controls.Add(this.btnF5);
			this.panelFKeys.Controls.Add(this.btnF10);
			this.panelFKeys.Controls.Add(this.btnF6);
			this.panelFKeys.Controls.Add(this.btnF9);
			this.panelFKeys.Controls.Add(this.btnF7);
			this.panelFKeys.Controls.Add(this.btnF8);
			this.panelFKeys.Location = new System.Drawing.Point(51, 16);
			this.panelFKeys.Name = "panelFKeys";
			this.panelFKeys.Size = new System.Drawing.Size(489, 41);
			this.panelFKeys.TabIndex = 17;
			// 
			// btnF12
			// 
			this.btnF12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnF12.Location = new System.Drawing.Point(433, 3);
			this.btnF12.Name = "btnF12";
			this.btnF12.Size = new System.Drawing.Size(34, 30);
			this.btnF12.TabIndex = 24;
			this.btnF12.Text = "F12";
			// 
			// btnF1
			// 
			this.btnF1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnF1.Location = new System.Drawing.Point(12, 3);
			this.btnF1.Name = "btnF1";
			this.btnF1.Size = new System.Drawing.Size(34, 30);
			this.btnF1.TabIndex = 13;
			this.btnF1.Text = "F1";
			// 
			// btnF2
			// 
			this.btnF2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnF2.Location = new System.Drawing.Point(48, 3);
			this.btnF2.Name = "btnF2";
			this.btnF2.Size = new System.Drawing.Size(34, 30);
			this.btnF2.TabIndex = 14;
			this.btnF2.Text = "F2";
			// 
			// btnF3
			// 
			this.btnF3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnF3.Location = new System.Drawing.Point(84, 3);
			this.btnF3.Name = "btnF3";
			this.btnF3.Size = new System.Drawing.Size(34, 30);
			this.btnF3.TabIndex = 15;
			this.btnF3.Text = "F3";
			// 
			// btnF4
			// 
			this.btnF4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnF4.Location = new System.Drawing.Point(120, 3);
			this.btnF4.Name = "btnF4";
			this.btnF4.Size = new System.Drawing.Size(34, 30);
			this.btnF4.TabIndex = 16;
			this.btnF4.Text = "F4";
			// 
			// btnF11
			// 
			this.btnF11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnF11.Location = new System.Drawing.Point(397, 3);
			this.btnF11.Name = "btnF11";
			this.btnF11.Size = new System.Drawing.Size(34, 30);
			this.btnF11.TabIndex = 23;
			this.btnF11.Text = "F11";
			// 
			// btnF5
			// 
			this.btnF5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnF5.Location = new System.Drawing.Point(169, 3);
			this.btnF5.Name = "btnF5";
			this.btnF5.Size = new System.Drawing.Size(34, 30);
			this.btnF5.TabIndex = 17;
			this.btnF5.Text = "F5";
			// 
			// btnF10
			// 
			this.btnF10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnF10.Location = new System.Drawing.Point(361, 3);
			this.btnF10.Name = "btnF10";
			this.btnF10.Size = new System.Drawing.Size(34, 30);
			this.btnF10.TabIndex = 22;
			this.btnF10.Text = "F10";
			// 
			// btnF6
			// 
			this.btnF6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnF6.Location = new System.Drawing.Point(205, 3);
			this.btnF6.Name = "btnF6";
			this.btnF6.Size = new System.Drawing.Size(34, 30);
			this.btnF6.TabIndex = 18;
			this.btnF6.Text = "F6";
			// 
			// btnF9
			// 
			this.btnF9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnF9.Location = new System.Drawing.Point(325, 3);
			this.btnF9.Name = "btnF9";
			this.btnF9.Size = new System.Drawing.Size(34, 30);
			this.btnF9.TabIndex = 21;
			this.btnF9.Text = "F9";
			// 
			// btnF7
			// 
			this.btnF7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnF7.Location = new System.Drawing.Point(241, 3);
			this.btnF7.Name = "btnF7";
			this.btnF7.Size = new System.Drawing.Size(34, 30);
			this.btnF7.TabIndex = 19;
			this.btnF7.Text = "F7";
			// 
			// btnF8
			// 
			this.btnF8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnF8.Location = new System.Drawing.Point(277, 3);
			this.btnF8.Name = "btnF8";
			this.btnF8.Size = new System.Drawing.Size(34, 30);
			this.btnF8.TabIndex = 20;
			this.btnF8.Text = "F8";
			// 
			// btnPauseBreak
			// 
			this.btnPauseBreak.AccessibleDescription = "{BREAK}";
			this.btnPauseBreak.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnPauseBreak.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPauseBreak.Location = new System.Drawing.Point(636, 19);
			this.btnPauseBreak.Name = "btnPauseBreak";
			this.btnPauseBreak.Size = new System.Drawing.Size(34, 30);
			this.btnPauseBreak.TabIndex = 15;
			this.btnPauseBreak.Text = "Pause Break";
			// 
			// btnScrollLock
			// 
			this.btnScrollLock.AccessibleDescription = "{SCROLLLOCK}";
			this.btnScrollLock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnScrollLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnScrollLock.Location = new System.Drawing.Point(596, 19);
			this.btnScrollLock.Name = "btnScrollLock";
			this.btnScrollLock.Size = new System.Drawing.Size(34, 30);
			this.btnScrollLock.TabIndex = 14;
			this.btnScrollLock.Text = "Scroll Lcok";
			// 
			// btnPrintScrn
			// 
			this.btnPrintScrn.AccessibleDescription = "{PRTSC}";
			this.btnPrintScrn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnPrintScrn.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPrintScrn.Location = new System.Drawing.Point(556, 19);
			this.btnPrintScrn.Name = "btnPrintScrn";
			this.btnPrintScrn.Size = new System.Drawing.Size(34, 30);
			this.btnPrintScrn.TabIndex = 13;
			this.btnPrintScrn.Text = "Print Scrn";
			// 
			// btnESCAPE
			// 
			this.btnESCAPE.AccessibleDescription = "{ESC}";
			this.btnESCAPE.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnESCAPE.Location = new System.Drawing.Point(6, 19);
			this.btnESCAPE.Name = "btnESCAPE";
			this.btnESCAPE.Size = new System.Drawing.Size(39, 30);
			this.btnESCAPE.TabIndex = 0;
			this.btnESCAPE.Text = "ESC";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.btnSave);
			this.groupBox2.Controls.Add(this.txtComposedString);
			this.groupBox2.Location = new System.Drawing.Point(19, 381);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(728, 58);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Composed String";
			// 
			// btnSave
			// 
			this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSave.Location = new System.Drawing.Point(647, 16);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "Done";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// styleManager
			// 
			this.styleManager.ManagerStyle = eStyle.Metro;
			this.styleManager.MetroColorParameters = new MetroColorGeneratorParameters(Color.White, Color.FromArgb(43, 87, 154));
			// 
			// ribbonControl1
			// 
			// 
			// 
			// 
			this.ribbonControl1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonControl1.CaptionVisible = true;
			this.ribbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ribbonControl1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
			this.ribbonControl1.Location = new System.Drawing.Point(5, 1);
			this.ribbonControl1.Name = "ribbonControl1";
			this.ribbonControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ribbonControl1.Size = new System.Drawing.Size(767, 40);
			this.ribbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			// 
			// 
			// 
			this.ribbonControl1.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
			this.ribbonControl1.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
			this.ribbonControl1.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
			this.ribbonControl1.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
			this.ribbonControl1.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
			this.ribbonControl1.SystemText.QatDialogAddButton = "&Add >>";
			this.ribbonControl1.SystemText.QatDialogCancelButton = "Cancel";
			this.ribbonControl1.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
			this.ribbonControl1.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
			this.ribbonControl1.SystemText.QatDialogOkButton = "OK";
			this.ribbonControl1.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
			this.ribbonControl1.SystemText.QatDialogRemoveButton = "&Remove";
			this.ribbonControl1.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
			this.ribbonControl1.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
			this.ribbonControl1.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
			this.ribbonControl1.TabGroupHeight = 14;
			this.ribbonControl1.TabIndex = 4;
			this.ribbonControl1.Text = "ribbonControl1";
			// 
			// FormKeyboard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(777, 448);
			this.Controls.Add(this.ribbonControl1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBoxKeyboard);
			this.Controls.Add(this.groupBoxControlCharacters);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(777, 448);
			this.MinimumSize = new System.Drawing.Size(777, 448);
			this.Name = "FormKeyboard";
			this.Text = "Keyboard";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormKeyboard_FormClosing);
			this.groupBoxControlCharacters.ResumeLayout(false);
			this.groupBoxKeyboard.ResumeLayout(false);
			this.panelFKeys.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		private System.Windows.Forms.GroupBox groupBoxControlCharacters;
		private DevComponents.DotNetBar.ButtonX btnUS;
		private DevComponents.DotNetBar.ButtonX btnSI;
		private DevComponents.DotNetBar.ButtonX btnRS;
		private DevComponents.DotNetBar.ButtonX btnSO;
		private DevComponents.DotNetBar.ButtonX btnESC;
		private DevComponents.DotNetBar.ButtonX btnVT;
		private DevComponents.DotNetBar.ButtonX btnGS;
		private DevComponents.DotNetBar.ButtonX btnCR;
		private DevComponents.DotNetBar.ButtonX btnCAN;
		private DevComponents.DotNetBar.ButtonX btnBS;
		private DevComponents.DotNetBar.ButtonX btnFS;
		private DevComponents.DotNetBar.ButtonX btnFF;
		private DevComponents.DotNetBar.ButtonX btnSUB;
		private DevComponents.DotNetBar.ButtonX btnLF;
		private DevComponents.DotNetBar.ButtonX btnETB;
		private DevComponents.DotNetBar.ButtonX btnBell;
		private DevComponents.DotNetBar.ButtonX btnEM;
		private DevComponents.DotNetBar.ButtonX btnTAB;
		private DevComponents.DotNetBar.ButtonX btnSYN;
		private DevComponents.DotNetBar.ButtonX btnACK;
		private DevComponents.DotNetBar.ButtonX btnNAK;
		private DevComponents.DotNetBar.ButtonX btnENQ;
		private DevComponents.DotNetBar.ButtonX btnDC4;
		private DevComponents.DotNetBar.ButtonX btnEOT;
		private DevComponents.DotNetBar.ButtonX btnDC3;
		private DevComponents.DotNetBar.ButtonX btnETX;
		private DevComponents.DotNetBar.ButtonX btnDC2;
		private DevComponents.DotNetBar.ButtonX btnSTX;
		private DevComponents.DotNetBar.ButtonX btnDC1;
		private DevComponents.DotNetBar.ButtonX btnSOH;
		private DevComponents.DotNetBar.ButtonX btnDL;
		private DevComponents.DotNetBar.ButtonX btnNUL;
		public TextBox txtComposedString;
		private GroupBox groupBoxKeyboard;
		private ButtonX btnESCAPE;
		private ButtonX btnPauseBreak;
		private ButtonX btnScrollLock;
		private ButtonX btnPrintScrn;
		private Panel panelFKeys;
		private ButtonX btnF12;
		private ButtonX btnF1;
		private ButtonX btnF2;
		private ButtonX btnF3;
		private ButtonX btnF4;
		private ButtonX btnF11;
		private ButtonX btnF5;
		private ButtonX btnF10;
		private ButtonX btnF6;
		private ButtonX btnF9;
		private ButtonX btnF7;
		private ButtonX btnF8;
		private ButtonX btnBackspace;
		private ButtonX btnAlt;
		private ButtonX btnCtrl;
		private ButtonX btnShift;
		private ButtonX btnCapslock;
		private ButtonX btnTAB2;
		private ButtonX btnAlt2;
		private ButtonX btnCtrl2;
		private ButtonX btnShift2;
		private ButtonX btnEnter;
		private ButtonX btnUp;
		private ButtonX btnRight;
		private ButtonX btnLeft;
		private ButtonX btnDown;
		private ButtonX btnNumLock;
		private ButtonX btnPgDn;
		private ButtonX btnEnd;
		private ButtonX btnDel;
		private ButtonX btnPgUp;
		private ButtonX btnHome;
		private ButtonX btnInsert;
		private GroupBox groupBox2;
		private ButtonX btnSave;
		private RibbonControl ribbonControl1;
		private StyleManager styleManager;
	}
}
