/*
 * A user control that shows one screen of text with a Back and an OK button. Its parent form fills
 * in the text and reaches the controls through public fields. The labels sit in an array where
 * slot 0 is the bold title and slots 1 to 8 are the message lines. A link label opens whatever its
 * text names, and showing the control moves focus to OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVARIO.Class.CommonFunction;
using System.Diagnostics;
using System.Resources;

namespace DRAVARIO {
	public class PANEL052 : System.Windows.Forms.UserControl {

		#region プライベート変数定義
		/// <summary>
		/// 必要なデザイナ変数。
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button btnOK;
		/// <summary>
		/// A white bordered panel at (20,20) holds the title, the message labels and the link, and
		/// the two buttons sit below it at y 428.
		/// </summary>
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Label lblMsg4;
		private System.Windows.Forms.Label lblMsg8;
		private System.Windows.Forms.Label lblMsg7;
		private System.Windows.Forms.Label lblMsg6;
		private System.Windows.Forms.LinkLabel lnkURL;
		private System.Windows.Forms.Label lblMsg5;
		private System.Windows.Forms.Label lblMsg3;
		private System.Windows.Forms.Label lblMsg2;
		private System.Windows.Forms.Label lblMsg1;
		private System.Windows.Forms.Label lblTitle;
		// 「戻る」ボタン
		private System.Windows.Forms.Button btnBack;
		#endregion

		#region PANEL052が扱うデータ

		/// <summary>
		/// 親フォームが直接扱うリンクラベル
		/// </summary>
		public LinkLabel lnkSupport;

		// PANEL052の設定内容
		public Label[] lblMsg = new Label[9];

		/// <summary>
		/// These fields are the only way the parent reaches the buttons, since btnOK and btnBack
		/// are private.
		/// </summary>
		public Button nextBtn;
		public Button cancelBtn;
		public Button backBtn;
		#endregion


		#region PANEL052の初期化
        public PANEL052() {

			// デザイナで作成したコントロールの初期化
			this.InitializeComponent();

			// ラベルのパーツをセットする。
			this.lblMsg[0] = this.lblTitle;
			this.lblMsg[1] = this.lblMsg1;
			this.lblMsg[2] = this.lblMsg2;
			this.lblMsg[3] = this.lblMsg3;
			this.lblMsg[4] = this.lblMsg4;
			this.lblMsg[5] = this.lblMsg5;
			this.lblMsg[6] = this.lblMsg6;
			this.lblMsg[7] = this.lblMsg7;
			this.lblMsg[8] = this.lblMsg8;

			// 親フォームが直接扱うボタンパーツ（はずしてもフォームの名称から判定）
			this.lnkSupport = this.lnkURL;

			this.nextBtn = this.btnOK;
			// This panel has no cancel button, so a caller must check cancelBtn for null before
			// using it.
			this.cancelBtn = null;
			this.backBtn = this.btnBack;

			// The control starts hidden, and showing it raises VisibleChanged, which puts focus on
			// OK.
			this.Visible = false;
		}
		#endregion

		#region 使用するリソースのクリーンアップ

		/// <summary>
		/// Frees the designer container, if there is one, before base disposal.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region デザイナ サポートに必要なメソッド

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.btnBack = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.lblMsg4 = new System.Windows.Forms.Label();
			this.lblMsg8 = new System.Windows.Forms.Label();
			this.lblMsg7 = new System.Windows.Forms.Label();
			this.lblMsg6 = new System.Windows.Forms.Label();
			this.lnkURL = new System.Windows.Forms.LinkLabel();
			this.lblMsg5 = new System.Windows.Forms.Label();
			this.lblMsg3 = new System.Windows.Forms.Label();
			this.lblMsg2 = new System.Windows.Forms.Label();
			this.lblMsg1 = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnBack
			// 
			this.btnBack.Location = new System.Drawing.Point(232, 428);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(80, 20);
			this.btnBack.TabIndex = 14;
			this.btnBack.Text = "戻る(&B)";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(320, 428);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 20);
			this.btnOK.TabIndex = 13;
			this.btnOK.Text = "OK(&O)";
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.White;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.Controls.Add(this.lblMsg4);
			this.pnlMain.Controls.Add(this.lblMsg8);
			this.pnlMain.Controls.Add(this.lblMsg7);
			this.pnlMain.Controls.Add(this.lblMsg6);
			this.pnlMain.Controls.Add(this.lnkURL);
			this.pnlMain.Controls.Add(this.lblMsg5);
			this.pnlMain.Controls.Add(this.lblMsg3);
			this.pnlMain.Controls.Add(this.lblMsg2);
			this.pnlMain.Controls.Add(this.lblMsg1);
			this.pnlMain.Controls.Add(this.lblTitle);
			this.pnlMain.Location = new System.Drawing.Point(20, 20);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(464, 393);
			this.pnlMain.TabIndex = 12;
			// 
			// lblMsg4
			// 
			this.lblMsg4.BackColor = System.Drawing.Color.White;
			this.lblMsg4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblMsg4.Location = new System.Drawing.Point(23, 126);
			this.lblMsg4.Name = "lblMsg4";
			this.lblMsg4.Size = new System.Drawing.Size(416, 14);
			this.lblMsg4.TabIndex = 62;
			// 
			// lblMsg8
			// 
			this.lblMsg8.BackColor = System.Drawing.Color.White;
			this.lblMsg8.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblMsg8.Location = new System.Drawing.Point(40, 174);
			this.lblMsg8.Name = "lblMsg8";
			this.lblMsg8.Size = new System.Drawing.Size(400, 12);
			this.lblMsg8.TabIndex = 61;
			// 
			// lblMsg7
			// 
			this.lblMsg7.BackColor = System.Drawing.Color.White;
			this.lblMsg7.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblMsg7.Location = new System.Drawing.Point(40, 160);
			this.lblMsg7.Name = "lblMsg7";
			this.lblMsg7.Size = new System.Drawing.Size(400, 12);
			this.lblMsg7.TabIndex = 60;
			// 
			// lblMsg6
			// 
			this.lblMsg6.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblMsg6.Location = new System.Drawing.Point(24, 160);
			this.lblMsg6.Name = "lblMsg6";
			this.lblMsg6.Size = new System.Drawing.Size(18, 14);
			this.lblMsg6.TabIndex = 59;
			// 
			// lnkURL
			// 
			this.lnkURL.Location = new System.Drawing.Point(86, 144);
			this.lnkURL.Name = "lnkURL";
			this.lnkURL.Size = new System.Drawing.Size(354, 14);
			this.lnkURL.TabIndex = 58;
			this.lnkURL.TabStop = true;
			this.lnkURL.Text = "linkLabel1";
			this.lnkURL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkURL_LinkClicked);
			// 
			// lblMsg5
			// 
			this.lblMsg5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblMsg5.Location = new System.Drawing.Point(24, 144);
			this.lblMsg5.Name = "lblMsg5";
			this.lblMsg5.Size = new System.Drawing.Size(64, 14);
			this.lblMsg5.TabIndex = 57;
			// 
			// lblMsg3
			// 
			this.lblMsg3.BackColor = System.Drawing.Color.White;
			this.lblMsg3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblMsg3.Location = new System.Drawing.Point(24, 108);
			this.lblMsg3.Name = "lblMsg3";
			this.lblMsg3.Size = new System.Drawing.Size(416, 14);
			this.lblMsg3.TabIndex = 54;
			// 
			// lblMsg2
			// 
			this.lblMsg2.BackColor = System.Drawing.Color.White;
			this.lblMsg2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblMsg2.Location = new System.Drawing.Point(24, 90);
			this.lblMsg2.Name = "lblMsg2";
			this.lblMsg2.Size = new System.Drawing.Size(416, 14);
			this.lblMsg2.TabIndex = 53;
			// 
			// lblMsg1
			// 
			this.lblMsg1.BackColor = System.Drawing.Color.White;
			this.lblMsg1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblMsg1.Location = new System.Drawing.Point(24, 72);
			this.lblMsg1.Name = "lblMsg1";
			this.lblMsg1.Size = new System.Drawing.Size(416, 14);
			this.lblMsg1.TabIndex = 52;
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.White;
			this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblTitle.Location = new System.Drawing.Point(15, 15);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(422, 18);
			this.lblTitle.TabIndex = 51;
			// 
			// PANEL052
			// 
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.pnlMain);
			this.Name = "PANEL052";
			this.Size = new System.Drawing.Size(504, 463);
			this.VisibleChanged += new System.EventHandler(this.PANEL052_VisibleChanged);
			this.pnlMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

        #region イベント処理

        #region リンクラベルクリック
        /// <summary>
        /// リンクラベルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			try {

				// リンク先を開く
				this.lnkSupport.LinkVisited = true;
				// The link's own Text is handed to Process.Start, so the parent must set it to
				// something the shell can open; a failure is logged and not shown to the user.
				Process.Start(this.lnkSupport.Text);
			}
			catch {
				// 共通イベントログ書込
				CommonFunctionS.EventLog_Write();
			}
		}
		#endregion

        #region パネル表示/非表示
        /// <summary>
        /// VisibleChanged fires on hide as well as on show, so Focus is also called when the
        /// control is hidden; any error is only logged.
        /// </summary>
        private void PANEL052_VisibleChanged(object sender, EventArgs e) {

			try{
				// 「OK」ボタンにフォーカスを移動
				this.nextBtn.Focus();
				return;
			}
			catch {
				// 共通イベントログ書込
				CommonFunctionS.EventLog_Write();
			}
		}
        #endregion

        #endregion

    }
}
