/*
 * Wizard-style page with a title, six message labels, a link, three radio-button choices and
 * Back/Next/Cancel buttons. The constructor exposes the private designer controls through public
 * fields and arrays so that the owning code can fill in texts and handle the buttons. Each time
 * the page becomes visible, it clears every choice and disables Next. Checking any choice enables
 * Next. Exceptions in the handlers are recorded through CommonFunctionS.EventLog_Write.
 */
namespace DRAVARIO
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class PANEL009 : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Label lblMsg4;
		private System.Windows.Forms.Label lblMsg2;
		private System.Windows.Forms.Label lblMsg3;
		private System.Windows.Forms.Label lblMsg1;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblMsg6;
		private System.Windows.Forms.Label lblMsg5;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.RadioButton rdoCollection3;
		private System.Windows.Forms.RadioButton rdoCollection1;
		private System.Windows.Forms.RadioButton rdoCollection2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// These are public aliases for the private designer buttons, assigned in the constructor.
		/// </summary>
		public System.Windows.Forms.Button nextBtn;
		public System.Windows.Forms.Button cancelBtn;
		public System.Windows.Forms.Button backBtn;
		/// <summary>
		/// Index 0 to 2 map to rdoCollection1 to rdoCollection3.
		/// </summary>
		public System.Windows.Forms.RadioButton[] rdoCollection = new System.Windows.Forms.RadioButton[3];
		public System.Windows.Forms.LinkLabel lnkSupport;
		public System.Windows.Forms.LinkLabel lnkURL;
		/// <summary>
		/// Index 0 is the title, and indexes 1 to 6 are lblMsg1 to lblMsg6 in order.
		/// </summary>
		public System.Windows.Forms.Label[] lblMsg = new System.Windows.Forms.Label[7];
				
		public PANEL009()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			lblMsg[0] = lblTitle;	
			lblMsg[1] = lblMsg1;
			lblMsg[2] = lblMsg2;
			lblMsg[3] = lblMsg3;
			lblMsg[4] = lblMsg4;
			lblMsg[5] = lblMsg5;
			lblMsg[6] = lblMsg6;
			// lnkSupport and lnkURL both refer to the same LinkLabel.
			lnkSupport = lnkURL;
			rdoCollection[0] = rdoCollection1;
			rdoCollection[1] = rdoCollection2;
			rdoCollection[2] = rdoCollection3;	
			nextBtn = btnNext;
			cancelBtn = btnCancel;
			backBtn = btnBack;
			// The page starts hidden. The VisibleChanged handler runs its reset only when Visible
			// becomes true.
			this.Visible = false;	

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}		

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnBack = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.lnkURL = new System.Windows.Forms.LinkLabel();
			this.lblMsg4 = new System.Windows.Forms.Label();
			this.lblMsg2 = new System.Windows.Forms.Label();
			this.lblMsg3 = new System.Windows.Forms.Label();
			this.lblMsg1 = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.rdoCollection3 = new System.Windows.Forms.RadioButton();
			this.rdoCollection1 = new System.Windows.Forms.RadioButton();
			this.rdoCollection2 = new System.Windows.Forms.RadioButton();
			this.lblMsg6 = new System.Windows.Forms.Label();
			this.lblMsg5 = new System.Windows.Forms.Label();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(408, 428);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 20);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "キャンセル(&C)";
			// 
			// btnBack
			// 
			this.btnBack.Location = new System.Drawing.Point(232, 428);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(80, 20);
			this.btnBack.TabIndex = 6;
			this.btnBack.Text = "戻る(&B)";
			// 
			// btnNext
			// 
			this.btnNext.Enabled = false;
			this.btnNext.Location = new System.Drawing.Point(320, 428);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(80, 20);
			this.btnNext.TabIndex = 5;
			this.btnNext.Text = "次へ(&N)";
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.White;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.Controls.Add(this.lnkURL);
			this.pnlMain.Controls.Add(this.lblMsg4);
			this.pnlMain.Controls.Add(this.lblMsg2);
			this.pnlMain.Controls.Add(this.lblMsg3);
			this.pnlMain.Controls.Add(this.lblMsg1);
			this.pnlMain.Controls.Add(this.lblTitle);
			this.pnlMain.Controls.Add(this.rdoCollection3);
			this.pnlMain.Controls.Add(this.rdoCollection1);
			this.pnlMain.Controls.Add(this.rdoCollection2);
			this.pnlMain.Controls.Add(this.lblMsg6);
			this.pnlMain.Controls.Add(this.lblMsg5);
			this.pnlMain.Location = new System.Drawing.Point(20, 20);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(464, 393);
			this.pnlMain.TabIndex = 16;
			// 
			// lnkURL
			// 
			this.lnkURL.Location = new System.Drawing.Point(86, 152);
			this.lnkURL.Name = "lnkURL";
			this.lnkURL.Size = new System.Drawing.Size(354, 14);
			this.lnkURL.TabIndex = 1;
			this.lnkURL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkURL_LinkClicked);
			// 
			// lblMsg4
			// 
			this.lblMsg4.BackColor = System.Drawing.Color.White;
			this.lblMsg4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblMsg4.Location = new System.Drawing.Point(24, 126);
			this.lblMsg4.Name = "lblMsg4";
			this.lblMsg4.Size = new System.Drawing.Size(416, 14);
			this.lblMsg4.TabIndex = 20;
			// 
			// lblMsg2
			// 
			this.lblMsg2.BackColor = System.Drawing.Color.White;
			this.lblMsg2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblMsg2.Location = new System.Drawing.Point(24, 90);
			this.lblMsg2.Name = "lblMsg2";
			this.lblMsg2.Size = new System.Drawing.Size(416, 14);
			this.lblMsg2.TabIndex = 19;
			// 
			// lblMsg3
			// 
			this.lblMsg3.BackColor = System.Drawing.Color.White;
			this.lblMsg3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblMsg3.Location = new System.Drawing.Point(24, 108);
			this.lblMsg3.Name = "lblMsg3";
			this.lblMsg3.Size = new System.Drawing.Size(416, 14);
			this.lblMsg3.TabIndex = 18;
			// 
			// lblMsg1
			// 
			this.lblMsg1.BackColor = System.Drawing.Color.White;
			this.lblMsg1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblMsg1.Location = new System.Drawing.Point(24, 72);
			this.lblMsg1.Name = "lblMsg1";
			this.lblMsg1.Size = new System.Drawing.Size(416, 14);
			this.lblMsg1.TabIndex = 17;
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.White;
			this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblTitle.Location = new System.Drawing.Point(15, 15);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(422, 18);
			this.lblTitle.TabIndex = 16;
			// 
			// rdoCollection3
			// 
			this.rdoCollection3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.rdoCollection3.Location = new System.Drawing.Point(48, 232);
			this.rdoCollection3.Name = "rdoCollection3";
			this.rdoCollection3.Size = new System.Drawing.Size(392, 18);
			this.rdoCollection3.TabIndex = 4;
			this.rdoCollection3.Tag = "";
			this.rdoCollection3.CheckedChanged += new System.EventHandler(this.rdoCollection_CheckedChanged);
			// 
			// rdoCollection1
			// 
			this.rdoCollection1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.rdoCollection1.Location = new System.Drawing.Point(48, 196);
			this.rdoCollection1.Name = "rdoCollection1";
			this.rdoCollection1.Size = new System.Drawing.Size(392, 18);
			this.rdoCollection1.TabIndex = 2;
			this.rdoCollection1.Tag = "";
			this.rdoCollection1.CheckedChanged += new System.EventHandler(this.rdoCollection_CheckedChanged);
			// 
			// rdoCollection2
			// 
			this.rdoCollection2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.rdoCollection2.Location = new System.Drawing.Point(48, 214);
			this.rdoCollection2.Name = "rdoCollection2";
			this.rdoCollection2.Size = new System.Drawing.Size(392, 18);
			this.rdoCollection2.TabIndex = 3;
			this.rdoCollection2.Tag = "";
			this.rdoCollection2.CheckedChanged += new System.EventHandler(this.rdoCollection_CheckedChanged);
			// 
			// lblMsg6
			// 
			this.lblMsg6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblMsg6.Location = new System.Drawing.Point(24, 178);
			this.lblMsg6.Name = "lblMsg6";
			this.lblMsg6.Size = new System.Drawing.Size(416, 14);
			this.lblMsg6.TabIndex = 9;
			// 
			// lblMsg5
			// 
			this.lblMsg5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblMsg5.Location = new System.Drawing.Point(22, 152);
			this.lblMsg5.Name = "lblMsg5";
			this.lblMsg5.Size = new System.Drawing.Size(58, 14);
			this.lblMsg5.TabIndex = 8;
			// 
			// PANEL009
			// 
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.pnlMain);
			this.Name = "PANEL009";
			this.Size = new System.Drawing.Size(504, 463);
			this.VisibleChanged += new System.EventHandler(this.PANEL009_VisibleChanged);
			this.pnlMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void rdoCollection_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// CheckedChanged also fires on unchecking, but this handler only ever enables
				// Next.
				nextBtn.Enabled = true;
			}
			catch
			{
				Class.CommonFunction.CommonFunctionS.EventLog_Write();	
			}
		}

		private void lnkURL_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				lnkURL.LinkVisited  = true;  
				// The link's display text is passed to the shell as the target to open. An empty
				// or invalid target throws and is logged below.
				System.Diagnostics.Process.Start(lnkURL.Text);  
			}
			catch
			{
				Class.CommonFunction.CommonFunctionS.EventLog_Write();	
			}
		}

		private void PANEL009_VisibleChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.Visible)
				{
					rdoCollection[2].Focus();
					for(int i=0; i<rdoCollection.Length; i++)
					{
						// Unchecking a checked button fires rdoCollection_CheckedChanged, which
						// enables Next.
						rdoCollection[i].Checked = false;
					}	
					// This must follow the loop, or Next could stay enabled because of the handler
					// calls the loop triggers.
					nextBtn.Enabled = false;
				}
			}
			catch
			{
				// Only the fixed exit message is logged, not the exception details.
				Class.CommonFunction.CommonFunctionS.EventLog_Write();	
			}
		}

	}
}
