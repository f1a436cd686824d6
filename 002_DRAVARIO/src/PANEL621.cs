/*
 * Shows one wizard page: a white box with a title, three message lines and a support link, plus
 * Back and OK buttons. The constructor hands the designer controls to public fields so the parent
 * form can set texts and handle the buttons. The panel itself handles only the link click and its
 * own visibility change, and it starts hidden.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVARIO.Class.CommonFunction;
using System.Diagnostics;

namespace DRAVARIO {
	/// <summary>
	/// メッセージとサポートページリンクのパネル（契約）
	/// </summary>
	public class PANEL621 : System.Windows.Forms.UserControl {

		#region プライベート変数定義
		/// <summary>
		/// 必要なデザイナ変数。
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.LinkLabel lnkURL;
		private System.Windows.Forms.Label lblMsg3;
		private System.Windows.Forms.Label lblMsg2;
		private System.Windows.Forms.Label lblMsg1;
		private System.Windows.Forms.Label lblTitle;
		// 「戻る」ボタン
		private System.Windows.Forms.Button btnBack;
		#endregion

		#region PANEL621が扱うデータ

		/// <summary>
		/// 親フォームが直接扱うリンクラベル
		/// </summary>
		public LinkLabel linkLabel;

		// PANEL621の設定内容
		public Label[] label = new Label[4];

		public Button nextBtn;
		public Button cancelBtn;
		public Button backBtn;
		#endregion


		#region PANEL621の初期化
		public PANEL621() {

			// デザイナで作成したコントロールの初期化
			this.InitializeComponent();

			// ラベルのパーツをセットする。
			this.label[0] = this.lblTitle;
			// Index 0 is the title and 1 to 3 are the message lines. lblMsg3 is only 64 wide and
			// sits on the link's row, to its left, so it holds a short caption.
			this.label[1] = this.lblMsg1;
			this.label[2] = this.lblMsg2;
			this.label[3] = this.lblMsg3;

			// 親フォームが直接扱うボタンパーツ
			this.linkLabel = this.lnkURL;

			// nextBtn is the OK button. cancelBtn stays null because this page has no close
			// button, so code that uses cancelBtn across panels must check it for null.
			this.nextBtn = this.btnOK;
			// 閉じるボタンはないため
			this.cancelBtn = null;
			this.backBtn = this.btnBack;

			// 初期は非表示
			this.Visible = false;
		}
		#endregion

		#region 使用するリソースのクリーンアップ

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
			this.lnkURL = new System.Windows.Forms.LinkLabel();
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
			this.pnlMain.Controls.Add(this.lnkURL);
			this.pnlMain.Controls.Add(this.lblMsg3);
			this.pnlMain.Controls.Add(this.lblMsg2);
			this.pnlMain.Controls.Add(this.lblMsg1);
			this.pnlMain.Controls.Add(this.lblTitle);
			this.pnlMain.Location = new System.Drawing.Point(20, 20);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(464, 393);
			this.pnlMain.TabIndex = 12;
			// 
			// lnkURL
			// 
			this.lnkURL.Location = new System.Drawing.Point(86, 126);
			this.lnkURL.Name = "lnkURL";
			this.lnkURL.Size = new System.Drawing.Size(354, 14);
			this.lnkURL.TabIndex = 58;
			this.lnkURL.TabStop = true;
			this.lnkURL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkURL_LinkClicked);
			// 
			// lblMsg3
			// 
			this.lblMsg3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblMsg3.Location = new System.Drawing.Point(24, 126);
			this.lblMsg3.Name = "lblMsg3";
			this.lblMsg3.Size = new System.Drawing.Size(64, 14);
			this.lblMsg3.TabIndex = 57;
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
			// PANEL621
			// 
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.pnlMain);
			this.Name = "PANEL621";
			this.Size = new System.Drawing.Size(504, 463);
			this.VisibleChanged += new System.EventHandler(this.PANEL621_VisibleChanged);
			this.pnlMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region イベント処理

		#region リンクラベルクリック
		/// <summary>
		/// リンクラベルクリック
		/// </summary>
		private void lnkURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			try {

				// リンク先を開く
				this.linkLabel.LinkVisited = true;
				// The link's own text is passed as the target, so the parent must put the full
				// address in linkLabel.Text. Any failure here, such as an empty or unknown target,
				// is written to the common event log and swallowed.
				Process.Start(this.linkLabel.Text);
			}
			catch {
				// 共通イベントログ書込
				CommonFunctionS.EventLog_Write();
			}
		}
		#endregion

		#region パネル表示/非表示
		/// <summary>
		/// パネル表示/非表示
		/// </summary>
		private void PANEL621_VisibleChanged(object sender, EventArgs e) {

			// VisibleChanged fires when the panel is hidden as well as when it is shown, so focus
			// is moved to OK both times.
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
