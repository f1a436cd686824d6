/*
 * A wizard-style panel that collects a 10-character ID and a year/month/day date, and exposes both
 * to outside code. The constructor copies the designer-created controls into public fields and
 * into an array of 17 labels, so other code can set the wording and error text and read the input.
 * Next is enabled only when the ID has exactly 10 characters, the year has exactly 4, and month
 * and day are not empty. That check runs once in the constructor and again on every TextChanged of
 * the four boxes. No Click handlers are attached here, so the buttons act only through whatever
 * subscribes to the public fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Management;
using DRAVARIO.Class.CommonFunction;
namespace DRAVARIO
{
//*******************************************************************
//機　能： 注意事項設定画面パネル
//引　数： なし
//戻り値： なし
//備　考： なし
//*******************************************************************
	public class PANEL041 : System.Windows.Forms.UserControl
	{
		//*************************
		//グローバル変数の定義
		//*************************
		private System.ComponentModel.Container components = null;
		
		//コンポーネント
		private System.Windows.Forms.Panel pnlMain;
        /// <summary>
        /// lblMsg17 and lblMsg18 are drawn in red and placed just right of the ID box and the date
        /// boxes, where they show error text.
        /// </summary>
        private System.Windows.Forms.Label lblMsg18;
		private System.Windows.Forms.Label lblMsg17;
		private System.Windows.Forms.Label lblMsg16;
		private System.Windows.Forms.Label lblMsg12;
		private System.Windows.Forms.Label lblMsg15;
		private System.Windows.Forms.Label lblMsg14;
		private System.Windows.Forms.Label lblMsg13;
		private System.Windows.Forms.Label lblMsg7;
		private System.Windows.Forms.Label lblMsg6;
		private System.Windows.Forms.Label lblMsg4;
		private System.Windows.Forms.Label lblMsg3;
		private System.Windows.Forms.Label lblMsg2;
		private System.Windows.Forms.Label lblMsg1;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblMsg11;
		private System.Windows.Forms.TextBox tbxDay;
		private System.Windows.Forms.TextBox tbxMonth;
		private System.Windows.Forms.TextBox tbxYear;
		private System.Windows.Forms.Label lblMsg10;
		private System.Windows.Forms.Label lblMsg9;
		private System.Windows.Forms.Label lblMsg8;
		private System.Windows.Forms.TextBox tbxID;
		private System.Windows.Forms.Label lblMsg5;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnNext;
		
		//パブリック変数
		public System.Windows.Forms.Label[] lblMsg = new System.Windows.Forms.Label[17];
		/// <summary>
		/// These public aliases are assigned in the constructor after InitializeComponent, and are
		/// null before that point.
		/// </summary>
		public TextBox proIdTBox;
		public TextBox yearTBox;
		public TextBox monthTBox;
		public TextBox dayTBox;
        public Button nextBtn;
        public Button cancelBtn;
        public Label userNoErr;
        public Label supportEndErr;
        public Button backBtn;

        //プロパティ設定
        public string UserID_Data
        {
            // Returns whatever is in the box, up to MaxLength 10; the getter itself does not
            // require the full 10 characters.
            get { return proIdTBox.Text; }
        }
        public string SupportEnd_Data
        {
            get{
                // The time part is literal placeholder text, and month and day are not
                // zero-padded, so 2030, 4, 1 gives "2030/4/1 HH:MM:SS". The parts are joined as
                // typed, with no check that they form a date.
                return yearTBox.Text + "/" + monthTBox.Text + "/" + dayTBox.Text + " HH:MM:SS";
            }
        }
        //*******************************************************************
        //機　能： パネルの初期化
        //引　数： なし
        //戻り値： なし
        //備　考： なし
        //*******************************************************************
		public PANEL041()
		{
			//------------------------
			//デザイナ サポートコール - コントロールの配置を初期化します。
			//------------------------
			InitializeComponent();

			//各ラベルを配列に登録する
			lblMsg[0] = lblTitle;
			// Index 0 holds the title, so lblMsgN sits at index N up to 16. lblMsg17 and lblMsg18
			// stay outside the array and are exposed only as the error labels.
			lblMsg[1] = lblMsg1;
			lblMsg[2] = lblMsg2;
			lblMsg[3] = lblMsg3;
			lblMsg[4] = lblMsg4;
			lblMsg[5] = lblMsg5;
			lblMsg[6] = lblMsg6;
			lblMsg[7] = lblMsg7;
			lblMsg[8] = lblMsg8;
			lblMsg[9] = lblMsg9;
	        lblMsg[10] = lblMsg10;
			lblMsg[11] = lblMsg11;
			lblMsg[12] = lblMsg12;
			lblMsg[13] = lblMsg13;
			lblMsg[14] = lblMsg14;
			lblMsg[15] = lblMsg15;
			lblMsg[16] = lblMsg16;
            // The error labels are reached through these names; UserData_Init clears their text.
            this.userNoErr = lblMsg17;
            this.supportEndErr = lblMsg18;
            this.proIdTBox = tbxID;
			this.yearTBox = tbxYear;
			this.monthTBox = tbxMonth;
			this.dayTBox = tbxDay;
            this.nextBtn = btnNext;
            this.cancelBtn = btnCancel;
            this.backBtn = btnBack;
			// The panel starts hidden; showing it raises VisibleChanged, which moves focus to the
			// ID box.
			this.Visible = false;
			
			//次へボタン設定
			if (proIdTBox.Text.Length == proIdTBox.MaxLength && yearTBox.Text.Length == yearTBox.MaxLength 
                && monthTBox.Text.Length > 0 && dayTBox.Text.Length > 0)
			{
				// Freshly built boxes are empty, so at construction this branch is not taken and
				// Next stays disabled, as the designer set it.
				nextBtn.Enabled = true;
			}
			else
			{
				nextBtn.Enabled = false;
			}
		}
		
		//------------------------
		//使用しているすべてのリソースをクリーンアップします。
		//------------------------
		protected override void Dispose(bool disposing)
		{
			if (disposing == true)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base class disposes the child controls that were added to Controls.
			base.Dispose(disposing);
		}

		//------------------------
		//デザイナ サポート - このメソッドの内容をコード エディタで変更しないでください。
		//------------------------
		private void InitializeComponent()
		{
			this.btnBack = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
            this.lblMsg18 = new System.Windows.Forms.Label();
			this.lblMsg17 = new System.Windows.Forms.Label();
			this.lblMsg16 = new System.Windows.Forms.Label();
			this.lblMsg12 = new System.Windows.Forms.Label();
			this.lblMsg15 = new System.Windows.Forms.Label();
			this.lblMsg14 = new System.Windows.Forms.Label();
			this.lblMsg13 = new System.Windows.Forms.Label();
			this.lblMsg7 = new System.Windows.Forms.Label();
			this.lblMsg6 = new System.Windows.Forms.Label();
			this.lblMsg4 = new System.Windows.Forms.Label();
			this.lblMsg3 = new System.Windows.Forms.Label();
			this.lblMsg2 = new System.Windows.Forms.Label();
			this.lblMsg1 = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblMsg11 = new System.Windows.Forms.Label();
			this.tbxDay = new System.Windows.Forms.TextBox();
			this.tbxMonth = new System.Windows.Forms.TextBox();
			this.tbxYear = new System.Windows.Forms.TextBox();
			this.lblMsg10 = new System.Windows.Forms.Label();
			this.lblMsg9 = new System.Windows.Forms.Label();
			this.lblMsg8 = new System.Windows.Forms.Label();
			this.tbxID = new System.Windows.Forms.TextBox();
			this.lblMsg5 = new System.Windows.Forms.Label();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnBack
			// 
			this.btnBack.Location = new System.Drawing.Point(232, 428);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(80, 20);
			this.btnBack.TabIndex = 2;
			this.btnBack.Text = "戻る(&B)";
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(408, 428);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 20);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "キャンセル(&C)";
			//
			// btnNext
			// 
			this.btnNext.Enabled = false;
			this.btnNext.Location = new System.Drawing.Point(320, 428);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(80, 20);
			this.btnNext.TabIndex = 1;
			this.btnNext.Text = "次へ(&N)";
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] {
									this.lblMsg18, this.lblMsg17, this.lblMsg16, 
									this.lblMsg12, this.lblMsg15, this.lblMsg14, 
									this.lblMsg13, this.lblMsg7, this.lblMsg6, 
									this.lblMsg4, this.lblMsg3, this.lblMsg2, 
									this.lblMsg1, this.lblTitle, this.lblMsg11, 
									this.tbxDay, this.tbxMonth, this.tbxYear, 
									this.lblMsg10, this.lblMsg9, this.lblMsg8, 
									this.tbxID, this.lblMsg5});
			this.pnlMain.Location = new System.Drawing.Point(20, 20);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(464, 393);
			this.pnlMain.TabIndex = 10;
			//
            // lblMsg18
			// 
            this.lblMsg18.BackColor = System.Drawing.Color.White;
            this.lblMsg18.Font = new System.Drawing.Font("MS UI Gothic", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(128)));
            this.lblMsg18.ForeColor = System.Drawing.Color.Red;
            this.lblMsg18.Location = new System.Drawing.Point(275, 216);
            this.lblMsg18.Name = "lblMsg18";
            this.lblMsg18.Size = new System.Drawing.Size(191, 12);
            this.lblMsg18.TabIndex = 49;
            //
            // lblMsg17
			// 
			this.lblMsg17.BackColor = System.Drawing.Color.White;
			this.lblMsg17.Font = new System.Drawing.Font("MS UI Gothic", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg17.ForeColor = System.Drawing.Color.Red;
			this.lblMsg17.Location = new System.Drawing.Point(275, 148);
			this.lblMsg17.Name = "lblMsg17";
			this.lblMsg17.Size = new System.Drawing.Size(191, 12);
			this.lblMsg17.TabIndex = 48;
			// 
			// lblMsg16
			// 
			this.lblMsg16.BackColor = System.Drawing.Color.White;
			this.lblMsg16.Font = new System.Drawing.Font("MS UI Gothic", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg16.Location = new System.Drawing.Point(40, 282);
			this.lblMsg16.Name = "lblMsg16";
			this.lblMsg16.Size = new System.Drawing.Size(400, 12);
			this.lblMsg16.TabIndex = 47;
			// 
			// lblMsg12
			// 
			this.lblMsg12.BackColor = System.Drawing.Color.White;
			this.lblMsg12.Font = new System.Drawing.Font("MS UI Gothic", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg12.Location = new System.Drawing.Point(40, 232);
			this.lblMsg12.Name = "lblMsg12";
			this.lblMsg12.Size = new System.Drawing.Size(400, 14);
			this.lblMsg12.TabIndex = 46;
			// 
			// lblMsg15
			// 
			this.lblMsg15.BackColor = System.Drawing.Color.White;
			this.lblMsg15.Font = new System.Drawing.Font("MS UI Gothic", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg15.Location = new System.Drawing.Point(40, 268);
			this.lblMsg15.Name = "lblMsg15";
			this.lblMsg15.Size = new System.Drawing.Size(400, 12);
			this.lblMsg15.TabIndex = 45;
			// 
			// lblMsg14
			// 
			this.lblMsg14.BackColor = System.Drawing.Color.White;
			this.lblMsg14.Font = new System.Drawing.Font("MS UI Gothic", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg14.Location = new System.Drawing.Point(40, 254);
			this.lblMsg14.Name = "lblMsg14";
			this.lblMsg14.Size = new System.Drawing.Size(400, 12);
			this.lblMsg14.TabIndex = 44;
			// 
			// lblMsg13
			// 
			this.lblMsg13.Font = new System.Drawing.Font("MS UI Gothic", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg13.Location = new System.Drawing.Point(24, 254);
			this.lblMsg13.Name = "lblMsg13";
			this.lblMsg13.Size = new System.Drawing.Size(18, 18);
			this.lblMsg13.TabIndex = 43;
			// 
			// lblMsg7
			// 
			this.lblMsg7.BackColor = System.Drawing.Color.White;
			this.lblMsg7.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg7.Location = new System.Drawing.Point(24, 192);
			this.lblMsg7.Name = "lblMsg7";
			this.lblMsg7.Size = new System.Drawing.Size(416, 14);
			this.lblMsg7.TabIndex = 42;
			// 
			// lblMsg6
			// 
			this.lblMsg6.BackColor = System.Drawing.Color.White;
			this.lblMsg6.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg6.Location = new System.Drawing.Point(24, 174);
			this.lblMsg6.Name = "lblMsg6";
			this.lblMsg6.Size = new System.Drawing.Size(416, 14);
			this.lblMsg6.TabIndex = 41;
			// 
			// lblMsg4
			// 
			this.lblMsg4.BackColor = System.Drawing.Color.White;
			this.lblMsg4.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg4.Location = new System.Drawing.Point(24, 126);
			this.lblMsg4.Name = "lblMsg4";
			this.lblMsg4.Size = new System.Drawing.Size(416, 14);
			this.lblMsg4.TabIndex = 40;
			// 
			// lblMsg3
			// 
			this.lblMsg3.BackColor = System.Drawing.Color.White;
			this.lblMsg3.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg3.Location = new System.Drawing.Point(24, 108);
			this.lblMsg3.Name = "lblMsg3";
			this.lblMsg3.Size = new System.Drawing.Size(416, 14);
			this.lblMsg3.TabIndex = 39;
			// 
			// lblMsg2
			// 
			this.lblMsg2.BackColor = System.Drawing.Color.White;
			this.lblMsg2.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg2.Location = new System.Drawing.Point(24, 90);
			this.lblMsg2.Name = "lblMsg2";
			this.lblMsg2.Size = new System.Drawing.Size(416, 14);
			this.lblMsg2.TabIndex = 38;
			// 
			// lblMsg1
			// 
			this.lblMsg1.BackColor = System.Drawing.Color.White;
			this.lblMsg1.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg1.Location = new System.Drawing.Point(24, 72);
			this.lblMsg1.Name = "lblMsg1";
			this.lblMsg1.Size = new System.Drawing.Size(416, 14);
			this.lblMsg1.TabIndex = 37;
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.White;
			this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblTitle.Location = new System.Drawing.Point(15, 15);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(422, 18);
			this.lblTitle.TabIndex = 36;
			// 
			// lblMsg11
			// 
			this.lblMsg11.BackColor = System.Drawing.Color.White;
			this.lblMsg11.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg11.Location = new System.Drawing.Point(252, 214);
			this.lblMsg11.Name = "lblMsg11";
			this.lblMsg11.Size = new System.Drawing.Size(24, 14);
			this.lblMsg11.TabIndex = 14;
			// 
			// tbxDay
			// 
			this.tbxDay.BackColor = System.Drawing.Color.White;
			this.tbxDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbxDay.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.tbxDay.ForeColor = System.Drawing.Color.Black;
			this.tbxDay.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.tbxDay.Location = new System.Drawing.Point(233, 211);
			this.tbxDay.MaxLength = 2;
			this.tbxDay.Name = "tbxDay";
			this.tbxDay.Size = new System.Drawing.Size(19, 16);
			this.tbxDay.TabIndex = 7;
			this.tbxDay.TextChanged += new System.EventHandler(this.tbxBox_TextChanged);
			// 
			// tbxMonth
			// 
			this.tbxMonth.BackColor = System.Drawing.Color.White;
			this.tbxMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbxMonth.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.tbxMonth.ForeColor = System.Drawing.Color.Black;
			this.tbxMonth.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.tbxMonth.Location = new System.Drawing.Point(200, 211);
			this.tbxMonth.MaxLength = 2;
			this.tbxMonth.Name = "tbxMonth";
			this.tbxMonth.Size = new System.Drawing.Size(19, 16);
			this.tbxMonth.TabIndex = 6;
            this.tbxMonth.TextChanged += new System.EventHandler(this.tbxBox_TextChanged);
			// 
			// tbxYear
			// 
			this.tbxYear.BackColor = System.Drawing.Color.White;
			this.tbxYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbxYear.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.tbxYear.ForeColor = System.Drawing.Color.Black;
			this.tbxYear.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.tbxYear.Location = new System.Drawing.Point(152, 211);
			this.tbxYear.MaxLength = 4;
			this.tbxYear.Name = "tbxYear";
			this.tbxYear.Size = new System.Drawing.Size(32, 16);
			this.tbxYear.TabIndex = 5;
            this.tbxYear.TextChanged += new System.EventHandler(this.tbxBox_TextChanged);
			// 
			// lblMsg10
			// 
			this.lblMsg10.BackColor = System.Drawing.Color.White;
			this.lblMsg10.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg10.Location = new System.Drawing.Point(219, 214);
			this.lblMsg10.Name = "lblMsg10";
			this.lblMsg10.Size = new System.Drawing.Size(28, 14);
			this.lblMsg10.TabIndex = 9;
			// 
			// lblMsg9
			// 
			this.lblMsg9.BackColor = System.Drawing.Color.White;
			this.lblMsg9.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg9.Location = new System.Drawing.Point(184, 214);
			this.lblMsg9.Name = "lblMsg9";
			this.lblMsg9.Size = new System.Drawing.Size(32, 14);
			this.lblMsg9.TabIndex = 8;
			// 
			// lblMsg8
			// 
			this.lblMsg8.BackColor = System.Drawing.Color.White;
			this.lblMsg8.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg8.Location = new System.Drawing.Point(40, 214);
			this.lblMsg8.Name = "lblMsg8";
			this.lblMsg8.Size = new System.Drawing.Size(120, 14);
			this.lblMsg8.TabIndex = 7;
			// 
			// tbxID
			// 
			this.tbxID.BackColor = System.Drawing.Color.White;
			this.tbxID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbxID.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.tbxID.ForeColor = System.Drawing.Color.Black;
			this.tbxID.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.tbxID.Location = new System.Drawing.Point(172, 146);
			this.tbxID.MaxLength = 10;
			this.tbxID.Name = "tbxID";
			this.tbxID.Size = new System.Drawing.Size(66, 16);
			this.tbxID.TabIndex = 4;
            this.tbxID.TextChanged += new System.EventHandler(this.tbxBox_TextChanged);
			// 
			// lblMsg5
			// 
			this.lblMsg5.BackColor = System.Drawing.Color.White;
			this.lblMsg5.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg5.Location = new System.Drawing.Point(40, 148);
			this.lblMsg5.Name = "lblMsg5";
			this.lblMsg5.Size = new System.Drawing.Size(136, 18);
			this.lblMsg5.TabIndex = 3;
			// 
			// PANEL041
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
									this.pnlMain, this.btnBack, this.btnCancel, this.btnNext});
			this.Name = "PANEL041";
			this.Size = new System.Drawing.Size(504, 463);
			this.VisibleChanged += new System.EventHandler(this.PANEL041_VisibleChanged);		
			this.pnlMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		//*******************************************************************
		//機　能： 入力項目テキストボックスの入力文字数チェック
		//引　数： なし
		//戻り値： なし
		//備　考： なし
		//*******************************************************************
		private void tbxBox_TextChanged(System.Object sender, System.EventArgs e)
		{
			// If the check throws, the error is logged and Next keeps its previous state.
			try
			{
				//次へボタン設定
				if (proIdTBox.Text.Length == proIdTBox.MaxLength 
                    && yearTBox.Text.Length == yearTBox.MaxLength 
                    && monthTBox.Text.Length > 0 && dayTBox.Text.Length > 0)
				{
					// Example: ID "1234567890", year "2030", month "4" and day "1" enable Next; a
					// 9-character ID or a 2-digit year such as "30" disables it. Contents are not
					// checked for digits.
					nextBtn.Enabled = true;	
				}
				else
				{
					nextBtn.Enabled = false;
				}
			}
			catch
			{
			    // The exception is swallowed, so the typing that caused it is not interrupted.
			    CommonFunctionS.EventLog_Write();
			}
		}
		
		//*******************************************************************
		//機　能： パネルの画面表示変更通知 
		//引　数： なし
		//戻り値： なし
		//備　考： なし
		//*******************************************************************
		private void PANEL041_VisibleChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
                // This runs on both show and hide, and each time sends focus to the ID box.
                proIdTBox.Focus();
            }
			catch
			{
			    // A failed focus call is only logged, and the visibility change still goes ahead.
			    CommonFunctionS.EventLog_Write();
			}
		}
        //*******************************************************************
        //機　能： UserData変数初期化
        //引　数： なし
        //戻り値： なし
        //備　考： なし
        //*******************************************************************
        public bool UserData_Init()
        {
            // Each cleared box raises TextChanged, so clearing the ID alone is enough to disable
            // Next.
            proIdTBox.Text = null;
            // Setting Text to null leaves an empty string, which fails the length test on the next
            // check.
            yearTBox.Text = null;
            monthTBox.Text = null;
            dayTBox.Text = null;

            // Clearing the error labels means an earlier message does not show when the panel is
            // used again.
            userNoErr.Text = null;
            supportEndErr.Text = null;

            // The return value is always true.
            return true;
        }
        }
    }
