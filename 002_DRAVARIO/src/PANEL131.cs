/*
 * A yes/no confirmation page with four labels in a white panel. Yes is exposed as nextBtn, No as
 * cancelBtn, and backBtn is left null because there is no Back button. It starts hidden, and every
 * visibility change moves focus to Yes.
 */
namespace DRAVARIO {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// PANEL131 の概要の説明です。
	/// </summary>
	public class PANEL131 : System.Windows.Forms.UserControl {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button btnNo;
		private System.Windows.Forms.Button btnYes;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Label lblMsg3;
		private System.Windows.Forms.Label lblMsg2;
		private System.Windows.Forms.Label lblMsg1;
		private System.Windows.Forms.Label lblTitle;

		public System.Windows.Forms.Button nextBtn;
		public System.Windows.Forms.Button cancelBtn;
		public System.Windows.Forms.Button backBtn;

		/// <summary>
		/// Index 0 holds lblTitle, which here sits mid-panel in a regular 9-point font rather than
		/// as a heading; indexes 1 to 3 hold lblMsg1 to lblMsg3.
		/// </summary>
		public System.Windows.Forms.Label[] lblMsg = new System.Windows.Forms.Label[ 4 ];


		public PANEL131() {
			// この呼び出しは、Windows.Forms フォーム デザイナで必要です。
			InitializeComponent();


			// 画面を上書きできるようにする配列を作成する。
			lblMsg[ 0 ] = lblTitle;
			lblMsg[ 1 ] = lblMsg1;
			lblMsg[ 2 ] = lblMsg2;
			lblMsg[ 3 ] = lblMsg3;

			// ボタンの名前を, 変更
			this.nextBtn = this.btnYes;
			// Anything wiring buttons through these public fields must check backBtn for null on
			// this page before using it.
			this.cancelBtn = this.btnNo;
			// 戻るボタンはないため
			this.backBtn = null;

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
			btnNo = new System.Windows.Forms.Button();
			btnYes = new System.Windows.Forms.Button();
			pnlMain = new System.Windows.Forms.Panel();
			lblMsg3 = new System.Windows.Forms.Label();
			lblMsg2 = new System.Windows.Forms.Label();
			lblMsg1 = new System.Windows.Forms.Label();
			lblTitle = new System.Windows.Forms.Label();
			pnlMain.SuspendLayout();
			SuspendLayout();
			// 
			// btnNo
			// 
			btnNo.Location = new System.Drawing.Point( 408, 428 );
			btnNo.Name = "btnNo";
			btnNo.TabIndex = 5;
			btnNo.Text = "いいえ(&N)";
			btnNo.Size = new System.Drawing.Size( 80, 20 );
			// 
			// btnYes
			// 
			btnYes.Location = new System.Drawing.Point( 320, 428 );
			btnYes.Name = "btnYes";
			btnYes.TabIndex = 4;
			btnYes.Text = "はい(&Y)";
			btnYes.Size = new System.Drawing.Size( 80, 20 );
			// 
			// pnlMain
			// 
			pnlMain.BackColor = System.Drawing.Color.White;
			pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pnlMain.Controls.Add( lblMsg3 );
			pnlMain.Controls.Add( lblMsg2 );
			pnlMain.Controls.Add( lblMsg1 );
			pnlMain.Controls.Add( lblTitle );
			pnlMain.Location = new System.Drawing.Point( 20, 20 );
			pnlMain.Name = "pnlMain";
			pnlMain.Size = new System.Drawing.Size( 464, 393 );
			pnlMain.TabIndex = 3;
			// 
			// lblMsg3
			// 
			lblMsg3.BackColor = System.Drawing.Color.White;
			lblMsg3.Font = new System.Drawing.Font( "MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblMsg3.Location = new System.Drawing.Point( 40, 206 );
			lblMsg3.Name = "lblMsg3";
			lblMsg3.Size = new System.Drawing.Size( 408, 12 );
			lblMsg3.TabIndex = 72;
			// 
			// lblMsg2
			// 
			lblMsg2.BackColor = System.Drawing.Color.White;
			lblMsg2.Font = new System.Drawing.Font( "MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblMsg2.Location = new System.Drawing.Point( 40, 192 );
			lblMsg2.Name = "lblMsg2";
			lblMsg2.Size = new System.Drawing.Size( 408, 12 );
			lblMsg2.TabIndex = 71;
			// 
			// lblMsg1
			// 
			lblMsg1.Font = new System.Drawing.Font( "MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblMsg1.Location = new System.Drawing.Point( 24, 192 );
			lblMsg1.Name = "lblMsg1";
			lblMsg1.Size = new System.Drawing.Size( 18, 14 );
			lblMsg1.TabIndex = 70;
			// 
			// lblTitle
			// 
			lblTitle.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblTitle.Location = new System.Drawing.Point( 24, 168 );
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new System.Drawing.Size( 416, 14 );
			lblTitle.TabIndex = 1;
			// 
			// PANEL131
			// 
			Controls.Add( btnNo );
			Controls.Add( btnYes );
			Controls.Add( pnlMain );
			Name = "PANEL131";
			Size = new System.Drawing.Size( 504, 463 );
			VisibleChanged += new System.EventHandler( this.PANEL131_VisibleChanged );
			pnlMain.ResumeLayout( false );
			ResumeLayout( false );

		}
		#endregion

		// ***********************************************************************
		// 関数名　：PANEL131_VisibleChanged
		// 機　能　：PANEL131が表示されたら発生。ここで、初期化処理を実施
		//           
		// 引き数　：object sender, System.EventArgs e
		//           object sender	: イベントの発生源
		//           e              : イベントが含むデータ
		// 戻り値　：なし
		// ***********************************************************************

		private void PANEL131_VisibleChanged(object sender, System.EventArgs e) {
			// Focus is requested on both showing and hiding; a failure is caught and sent to the
			// shared event-log writer instead of propagating to the caller.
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
