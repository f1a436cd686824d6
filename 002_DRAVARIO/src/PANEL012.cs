/*
 * Builds a page with a title, message lines and a clickable link inside a white bordered panel,
 * plus Back and OK buttons. Public fields expose these controls so outer code can fill in the text
 * and react to the buttons. The constructor runs the designer layout first, then publishes the
 * labels in lblMsg and the link and buttons under shared names, and starts the page hidden.
 * Clicking the link opens whatever text it currently shows. Any change of visibility moves focus
 * to OK, and handler failures go to the event log instead of being raised.
 */
namespace DRAVARIO {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// PANEL012 の概要の説明です。（移行ガイド・サポートページ。PANEL042 も同じ画面）
	/// </summary>
	public class PANEL012 : System.Windows.Forms.UserControl {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.LinkLabel lnkURL;
		private System.Windows.Forms.Label lblMsg3;
		private System.Windows.Forms.Label lblMsg2;
		private System.Windows.Forms.Label lblMsg1;
		private System.Windows.Forms.Label lblTitle;

		/// <summary>
		/// The shared button names let outer code treat every page alike; here nextBtn is the OK
		/// button and cancelBtn stays null, so callers must check it before use.
		/// </summary>
		public System.Windows.Forms.Button nextBtn;
		public System.Windows.Forms.Button cancelBtn;
		public System.Windows.Forms.Button backBtn;
		/// <summary>
		/// lnkSupport is the same object as lnkURL, so text written through it is exactly what the
		/// click handler opens.
		/// </summary>
		public System.Windows.Forms.LinkLabel lnkSupport;

		/// <summary>
		/// Index 0 is the title and 1 to 3 are message lines; lblMsg3 is a short label on the
		/// link's row, to the left of it.
		/// </summary>
		public System.Windows.Forms.Label[] lblMsg = new System.Windows.Forms.Label[ 4 ];


		public PANEL012() {
			// この呼び出しは、Windows.Forms フォーム デザイナで必要です。
			InitializeComponent();


			// 画面を上書きできるようにする配列を作成する。
			lblMsg[ 0 ] = lblTitle;
			lblMsg[ 1 ] = lblMsg1;
			lblMsg[ 2 ] = lblMsg2;
			lblMsg[ 3 ] = lblMsg3;

			// サポートURL設定
			this.lnkSupport = this.lnkURL;

			// OKボタンは、「OK」という名前で、nextBtnにも、Set
			this.nextBtn = this.btnOK;
			// 閉じるボタンはないため。
			this.cancelBtn = null;
			// 戻るボタン
			this.backBtn = this.btnBack;

			// 初期は非表示
			this.Visible = false;
		}


		/// <summary>
		/// 使用されているリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			btnBack = new System.Windows.Forms.Button();
			btnOK = new System.Windows.Forms.Button();
			pnlMain = new System.Windows.Forms.Panel();
			lnkURL = new System.Windows.Forms.LinkLabel();
			lblMsg3 = new System.Windows.Forms.Label();
			lblMsg2 = new System.Windows.Forms.Label();
			lblMsg1 = new System.Windows.Forms.Label();
			lblTitle = new System.Windows.Forms.Label();
			pnlMain.SuspendLayout();
			SuspendLayout();
			// 
			// btnBack
			// 
			btnBack.Location = new System.Drawing.Point( 232, 428 );
			btnBack.Name = "btnBack";
			btnBack.TabIndex = 2;
			btnBack.Text = "戻る(&B)";
			btnBack.Size = new System.Drawing.Size( 80, 20 );
			// 
			// btnOK
			// 
			btnOK.Location = new System.Drawing.Point( 320, 428 );
			btnOK.Name = "btnOK";
			btnOK.TabIndex = 1;
			btnOK.Text = "OK(&O)";
			btnOK.Size = new System.Drawing.Size( 80, 20 );
			// 
			// pnlMain
			// 
			pnlMain.BackColor = System.Drawing.Color.White;
			pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pnlMain.Controls.Add( lnkURL );
			pnlMain.Controls.Add( lblMsg3 );
			pnlMain.Controls.Add( lblMsg2 );
			pnlMain.Controls.Add( lblMsg1 );
			pnlMain.Controls.Add( lblTitle );
			pnlMain.Location = new System.Drawing.Point( 20, 20 );
			pnlMain.Name = "pnlMain";
			pnlMain.Size = new System.Drawing.Size( 464, 393 );
			pnlMain.TabIndex = 4;
			// 
			// lnkURL
			// 
			lnkURL.Location = new System.Drawing.Point( 86, 116 );
			lnkURL.Name = "lnkURL";
			lnkURL.Size = new System.Drawing.Size( 354, 14 );
			lnkURL.TabIndex = 14;
			lnkURL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkURL_LinkClicked );
			// 
			// lblMsg3
			// 
			lblMsg3.BackColor = System.Drawing.Color.White;
			lblMsg3.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblMsg3.Location = new System.Drawing.Point( 24, 116 );
			lblMsg3.Name = "lblMsg3";
			lblMsg3.Size = new System.Drawing.Size( 64, 14 );
			lblMsg3.TabIndex = 13;
			// 
			// lblMsg2
			// 
			lblMsg2.BackColor = System.Drawing.Color.White;
			lblMsg2.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblMsg2.Location = new System.Drawing.Point( 24, 90 );
			lblMsg2.Name = "lblMsg2";
			lblMsg2.Size = new System.Drawing.Size( 416, 14 );
			lblMsg2.TabIndex = 12;
			// 
			// lblMsg1
			// 
			lblMsg1.BackColor = System.Drawing.Color.White;
			lblMsg1.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblMsg1.Location = new System.Drawing.Point( 24, 72 );
			lblMsg1.Name = "lblMsg1";
			lblMsg1.Size = new System.Drawing.Size( 416, 14 );
			lblMsg1.TabIndex = 11;
			// 
			// lblTitle
			// 
			lblTitle.BackColor = System.Drawing.Color.White;
			lblTitle.Font = new System.Drawing.Font( "MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblTitle.Location = new System.Drawing.Point( 15, 15 );
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new System.Drawing.Size( 422, 18 );
			lblTitle.TabIndex = 10;
			// 
			// PANEL012
			// 
			Controls.Add( btnBack );
			Controls.Add( btnOK );
			Controls.Add( pnlMain );
			Name = "PANEL012";
			Size = new System.Drawing.Size( 504, 463 );
			VisibleChanged += new System.EventHandler( this.PANEL012_VisibleChanged );
			pnlMain.ResumeLayout( false );
			ResumeLayout( false );

		}
		#endregion

		// ***********************************************************************
		// 関数名　：lnkURL_LinkClicked
		// 機　能　：URLがクリックされたら発生。
		// 引き数　：object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e
		// 戻り値　：なし
		// ***********************************************************************

		private void lnkURL_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			try {
				// リンクラベルの色をvisitedカラーに設定（既定のシステムカラー）。
				this.lnkURL.LinkVisited = true;

				//URLを開く
				System.Diagnostics.Process.Start(lnkURL.Text);

			} catch {
				//エラーイベントログ書き込み
				DRAVARIO.Class.CommonFunction.CommonFunctionS.EventLog_Write();
			}
		}

		// ***********************************************************************
		// 関数名　：PANEL012_VisibleChanged
		// 機　能　：PANEL012が表示されたら発生。ここで、初期化処理を実施
		// 引き数　：object sender, System.EventArgs e
		// 戻り値　：なし
		// ***********************************************************************

		private void PANEL012_VisibleChanged(object sender, System.EventArgs e) {
			try {
				//初期カーソル設定
				this.nextBtn.Focus();
			} catch {
				//エラーイベントログ書き込み
				DRAVARIO.Class.CommonFunction.CommonFunctionS.EventLog_Write();
			}
		}
	}
}
