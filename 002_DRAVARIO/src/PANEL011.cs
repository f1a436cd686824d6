/*
 * A wizard page that starts hidden and shows a title, seven message labels and a clickable link
 * inside a white bordered panel, with Back and OK buttons below it. The constructor builds the
 * controls and then exposes them through public fields: the labels go into lblMsg by position, the
 * link into lnkSupport, and OK and Back into nextBtn and backBtn. A host can therefore set text
 * and wire the buttons without touching the private fields.
 */
namespace DRAVARIO {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// PANEL011 の概要の説明です。
	/// </summary>
	public class PANEL011 : System.Windows.Forms.UserControl {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label lblMsg3;
		private System.Windows.Forms.Label lblMsg1;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Label lblMsg7;
		private System.Windows.Forms.Label lblMsg6;
		private System.Windows.Forms.Label lblMsg5;
		private System.Windows.Forms.Label lblMsg4;
		/// <summary>
		/// Its displayed text is also what the click handler passes to Process.Start, so whatever a
		/// host writes here through lnkSupport is what gets opened.
		/// </summary>
		private System.Windows.Forms.LinkLabel lnkURL;

		public System.Windows.Forms.Button nextBtn;
		public System.Windows.Forms.Button cancelBtn;
		public System.Windows.Forms.LinkLabel lnkSupport;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Label lblMsg2;
		public System.Windows.Forms.Button backBtn;

		/// <summary>
		/// Sized 8 so index 0 holds the title and indexes 1 to 7 hold lblMsg1 to lblMsg7 in order;
		/// an index of 8 or more throws.
		/// </summary>
		public System.Windows.Forms.Label[] lblMsg = new System.Windows.Forms.Label[ 8 ];


		public PANEL011() {
			// この呼び出しは、Windows.Forms フォーム デザイナで必要です。
			InitializeComponent();


			// 画面を上書きできるようにする配列を作成する。
			lblMsg[ 0 ] = lblTitle;
			lblMsg[ 1 ] = lblMsg1;
			lblMsg[ 2 ] = lblMsg2;
			lblMsg[ 3 ] = lblMsg3;
			lblMsg[ 4 ] = lblMsg4;
			lblMsg[ 5 ] = lblMsg5;
			lblMsg[ 6 ] = lblMsg6;
			lblMsg[ 7 ] = lblMsg7;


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
			lblMsg7 = new System.Windows.Forms.Label();
			lblMsg6 = new System.Windows.Forms.Label();
			lblMsg5 = new System.Windows.Forms.Label();
			lnkURL = new System.Windows.Forms.LinkLabel();
			lblMsg4 = new System.Windows.Forms.Label();
			lblMsg2 = new System.Windows.Forms.Label();
			lblMsg3 = new System.Windows.Forms.Label();
			lblMsg1 = new System.Windows.Forms.Label();
			lblTitle = new System.Windows.Forms.Label();
			pnlMain.SuspendLayout();
			SuspendLayout();
			// 
			// btnBack
			// 
			btnBack.Location = new System.Drawing.Point( 232, 428 );
			btnBack.Name = "btnBack";
			btnBack.TabIndex = 14;
			btnBack.Text = "戻る(&B)";
			btnBack.Size = new System.Drawing.Size( 80, 20 );
			// 
			// btnOK
			// 
			btnOK.Location = new System.Drawing.Point( 320, 428 );
			btnOK.Name = "btnOK";
			btnOK.TabIndex = 13;
			btnOK.Text = "OK(&O)";
			btnOK.Size = new System.Drawing.Size( 80, 20 );
			// 
			// pnlMain
			// 
			pnlMain.BackColor = System.Drawing.Color.White;
			pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pnlMain.Controls.Add( lblMsg7 );
			pnlMain.Controls.Add( lblMsg6 );
			pnlMain.Controls.Add( lblMsg5 );
			pnlMain.Controls.Add( lnkURL );
			pnlMain.Controls.Add( lblMsg4 );
			pnlMain.Controls.Add( lblMsg2 );
			pnlMain.Controls.Add( lblMsg3 );
			pnlMain.Controls.Add( lblMsg1 );
			pnlMain.Controls.Add( lblTitle );
			pnlMain.Location = new System.Drawing.Point( 20, 20 );
			pnlMain.Name = "pnlMain";
			pnlMain.Size = new System.Drawing.Size( 464, 393 );
			pnlMain.TabIndex = 12;
			// 
			// lblMsg7
			// 
			lblMsg7.BackColor = System.Drawing.Color.White;
			lblMsg7.Font = new System.Drawing.Font( "MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblMsg7.Location = new System.Drawing.Point( 40, 174 );
			lblMsg7.Name = "lblMsg7";
			lblMsg7.Size = new System.Drawing.Size( 400, 12 );
			lblMsg7.TabIndex = 30;
			// 
			// lblMsg6
			// 
			lblMsg6.BackColor = System.Drawing.Color.White;
			lblMsg6.Font = new System.Drawing.Font( "MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblMsg6.Location = new System.Drawing.Point( 40, 160 );
			lblMsg6.Name = "lblMsg6";
			lblMsg6.Size = new System.Drawing.Size( 400, 12 );
			lblMsg6.TabIndex = 29;
			// 
			// lblMsg5
			// 
			lblMsg5.Font = new System.Drawing.Font( "MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblMsg5.Location = new System.Drawing.Point( 22, 160 );
			lblMsg5.Name = "lblMsg5";
			lblMsg5.Size = new System.Drawing.Size( 18, 12 );
			lblMsg5.TabIndex = 28;
			// 
			// lnkURL
			// 
			lnkURL.Location = new System.Drawing.Point( 86, 134 );
			lnkURL.Name = "lnkURL";
			lnkURL.Size = new System.Drawing.Size( 354, 14 );
			lnkURL.TabIndex = 27;
			lnkURL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkURL_LinkClicked );
			// 
			// lblMsg4
			// 
			lblMsg4.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblMsg4.Location = new System.Drawing.Point( 24, 134 );
			lblMsg4.Name = "lblMsg4";
			lblMsg4.Size = new System.Drawing.Size( 64, 14 );
			lblMsg4.TabIndex = 26;
			// 
			// lblMsg2
			// 
			lblMsg2.BackColor = System.Drawing.Color.White;
			lblMsg2.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblMsg2.Location = new System.Drawing.Point( 24, 90 );
			lblMsg2.Name = "lblMsg2";
			lblMsg2.Size = new System.Drawing.Size( 416, 14 );
			lblMsg2.TabIndex = 25;
			// 
			// lblMsg3
			// 
			lblMsg3.BackColor = System.Drawing.Color.White;
			lblMsg3.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblMsg3.Location = new System.Drawing.Point( 24, 108 );
			lblMsg3.Name = "lblMsg3";
			lblMsg3.Size = new System.Drawing.Size( 416, 14 );
			lblMsg3.TabIndex = 24;
			// 
			// lblMsg1
			// 
			lblMsg1.BackColor = System.Drawing.Color.White;
			lblMsg1.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblMsg1.Location = new System.Drawing.Point( 24, 72 );
			lblMsg1.Name = "lblMsg1";
			lblMsg1.Size = new System.Drawing.Size( 416, 14 );
			lblMsg1.TabIndex = 23;
			// 
			// lblTitle
			// 
			lblTitle.BackColor = System.Drawing.Color.White;
			lblTitle.Font = new System.Drawing.Font( "MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblTitle.Location = new System.Drawing.Point( 15, 15 );
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new System.Drawing.Size( 422, 18 );
			lblTitle.TabIndex = 17;
			// 
			// PANEL011
			// 
			Controls.Add( btnBack );
			Controls.Add( btnOK );
			Controls.Add( pnlMain );
			Name = "PANEL011";
			Size = new System.Drawing.Size( 504, 463 );
			VisibleChanged += new System.EventHandler( this.PANEL011_VisibleChanged );
			pnlMain.ResumeLayout( false );
			ResumeLayout( false );

		}
		#endregion

		// ***********************************************************************
		// 関数名　：lnkURL_LinkClicked
		// 機　能　：URLがクリックされたら発生。
		//           
		// 引き数　：object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e
		//           object sender	: イベントの発生源
		//           e              : イベントが含むデータ
		// 戻り値　：なし
		// ***********************************************************************

		private void lnkURL_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			// LinkVisited is set before the launch, so the link shows as visited even when
			// starting the target fails; any exception is swallowed and only the shared event-log
			// writer is called.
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
		// 関数名　：PANEL011_VisibleChanged
		// 機　能　：PANEL011が表示されたら発生。ここで、初期化処理を実施
		//           
		// 引き数　：object sender, System.EventArgs e
		//           object sender	: イベントの発生源
		//           e              : イベントが含むデータ
		// 戻り値　：なし
		// ***********************************************************************

		private void PANEL011_VisibleChanged(object sender, System.EventArgs e) {
			// There is no Visible check here, so focus moves to OK on both showing and hiding; any
			// exception from Focus is caught and logged rather than passed to the caller.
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
