/*
 * Collects a customer number on a page with a title, message lines, a red error label, a
 * ten-character text box and Back, Cancel and Next buttons. The constructor builds the layout,
 * publishes the labels, text box, error label and buttons under shared public names, and starts
 * the page hidden. Typing enables Next only while the box is full, and UserID_Data returns the
 * box's current text. UserData_Init clears both the number and the error text for a fresh entry.
 * Focus goes to the text box whenever visibility changes, and handler errors are logged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVARIO.Class.CommonFunction;
namespace DRAVARIO
{
//*******************************************************************
//機　能： お客様番号入力画面パネル（PANEL611・612 も同じ画面）
//引　数： なし
//戻り値： なし
//備　考： なし
//*******************************************************************
	public class PANEL051 : System.Windows.Forms.UserControl
	{
		//*************************
		//グローバル変数の定義
		//*************************
		private System.ComponentModel.Container components = null;
		
		//コンポーネント
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Label lblMsg4;
		private System.Windows.Forms.Label lblMsg3;
		private System.Windows.Forms.Label lblMsg2;
		private System.Windows.Forms.Label lblMsg1;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.TextBox tbxID;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnNext;
		
		//パブリック変数
		public System.Windows.Forms.Label[] lblMsg = new System.Windows.Forms.Label[4];
		public TextBox proIdTBox;
		public Button nextBtn;
		public Button cancelBtn;
		/// <summary>
		/// userIdErr is the red label beside the box; this page only ever clears it, so its message
		/// must come from outer code.
		/// </summary>
		public Label userIdErr;
		public Button backBtn;

		//プロパティ設定
		public string UserID_Data
		{
			// Returns the raw text with no trimming or checks, so it can be shorter than ten
			// characters if read before Next is enabled.
			get { return proIdTBox.Text; }
		}
		//*******************************************************************
		//機　能： パネルの初期化
		//引　数： なし
		//戻り値： なし
		//備　考： なし
		//*******************************************************************
		public PANEL051()
		{
			//------------------------
			//デザイナ サポートコール - コントロールの配置を初期化します。
			//------------------------
			InitializeComponent();

			//各ラベルを配列に登録する
			lblMsg[0] = lblTitle;
			lblMsg[1] = lblMsg1;
			lblMsg[2] = lblMsg2;
			lblMsg[3] = lblMsg3;
			this.userIdErr = lblMsg4;
			this.proIdTBox = tbxID;
			this.nextBtn = btnNext;
			this.cancelBtn = btnCancel;
			this.backBtn = btnBack;
			this.Visible = false;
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
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード
		//------------------------
		//デザイナ サポート - このメソッドの内容をコード エディタで変更しないでください。
		//------------------------
		private void InitializeComponent()
		{
			this.btnBack = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.lblMsg4 = new System.Windows.Forms.Label();
			this.lblMsg3 = new System.Windows.Forms.Label();
			this.lblMsg2 = new System.Windows.Forms.Label();
			this.lblMsg1 = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.tbxID = new System.Windows.Forms.TextBox();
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
									this.lblMsg4, this.lblMsg3, this.lblMsg2, 
									this.lblMsg1, this.lblTitle, this.tbxID});
			this.pnlMain.Location = new System.Drawing.Point(20, 20);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(464, 393);
			this.pnlMain.TabIndex = 10;
			// 
			// lblMsg4
			// 
			this.lblMsg4.BackColor = System.Drawing.Color.White;
			this.lblMsg4.Font = new System.Drawing.Font("MS UI Gothic", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg4.ForeColor = System.Drawing.Color.Red;
			this.lblMsg4.Location = new System.Drawing.Point(275, 130);
			this.lblMsg4.Name = "lblMsg4";
			this.lblMsg4.Size = new System.Drawing.Size(191, 12);
			this.lblMsg4.TabIndex = 15;
			// 
			// lblMsg3
			// 
			this.lblMsg3.BackColor = System.Drawing.Color.White;
			this.lblMsg3.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg3.Location = new System.Drawing.Point(40, 130);
			this.lblMsg3.Name = "lblMsg3";
			this.lblMsg3.Size = new System.Drawing.Size(136, 18);
			this.lblMsg3.TabIndex = 14;
			// 
			// lblMsg2
			// 
			this.lblMsg2.BackColor = System.Drawing.Color.White;
			this.lblMsg2.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg2.Location = new System.Drawing.Point(24, 90);
			this.lblMsg2.Name = "lblMsg2";
			this.lblMsg2.Size = new System.Drawing.Size(416, 14);
			this.lblMsg2.TabIndex = 13;
			// 
			// lblMsg1
			// 
			this.lblMsg1.BackColor = System.Drawing.Color.White;
			this.lblMsg1.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblMsg1.Location = new System.Drawing.Point(24, 72);
			this.lblMsg1.Name = "lblMsg1";
			this.lblMsg1.Size = new System.Drawing.Size(416, 14);
			this.lblMsg1.TabIndex = 12;
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.White;
			this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.lblTitle.Location = new System.Drawing.Point(15, 15);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(422, 18);
			this.lblTitle.TabIndex = 11;
			// 
			// tbxID
			// 
			this.tbxID.BackColor = System.Drawing.Color.White;
			this.tbxID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbxID.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(128)));
			this.tbxID.ForeColor = System.Drawing.Color.Black;
			this.tbxID.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.tbxID.Location = new System.Drawing.Point(172, 128);
			this.tbxID.MaxLength = 10;
			this.tbxID.Name = "tbxID";
			this.tbxID.Size = new System.Drawing.Size(66, 16);
			this.tbxID.TabIndex = 4;
			this.tbxID.TextChanged += new System.EventHandler(this.tbxID_TextChanged);
			// 
			// PANEL051
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
									this.pnlMain, this.btnBack, this.btnCancel, this.btnNext});
			this.Name = "PANEL051";
			this.Size = new System.Drawing.Size(504, 463);
			this.VisibleChanged += new System.EventHandler(this.PANEL051_VisibleChanged);
			this.pnlMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		
		//*******************************************************************
		//機　能： お客様番号テキストボックスの入力文字数チェック
		//引　数： なし
		//戻り値： なし
		//備　考： なし
		//*******************************************************************
		private void tbxID_TextChanged(System.Object sender, System.EventArgs e)
		{
			// With MaxLength 10, nine characters leave Next disabled and the tenth enables it;
			// deleting one disables it again, since only an exact match counts.
			try
			{
				//次へボタン設定（お客様番号が最大文字数まで入力された時だけ有効）
				nextBtn.Enabled = (proIdTBox.Text.Length == proIdTBox.MaxLength);
			}
			catch
			{
				CommonFunctionS.EventLog_Write();
			}
		}
		
		//*******************************************************************
		//機　能： パネルの画面表示変更通知 
		//引　数： なし
		//戻り値： なし
		//備　考： なし
		//*******************************************************************
		private void PANEL051_VisibleChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				proIdTBox.Focus();
			}
			catch
			{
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
			// 番号を消すと TextChanged で次へボタンも無効になる
			proIdTBox.Text = null;
			// The error text is cleared as well, so a message from an earlier attempt does not
			// show beside the empty box.
			userIdErr.Text = null;

			// The result is always true, so callers learn nothing from it.
			return true;
		}
	}
}
