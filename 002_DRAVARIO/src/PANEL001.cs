/*
 * Welcome page of the wizard: a title, three message lines, and Next and Cancel buttons, hidden
 * when it is constructed. The private controls are exposed through the public lblMsg array and the
 * button fields, so code outside this class can set their texts and handle their clicks. backBtn
 * stays null because this page has no Back button. Each VisibleChanged event moves focus to Next.
 */
namespace DRAVARIO {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// PANEL001 の概要の説明です。（ようこそ）
	/// </summary>
	public class PANEL001 : System.Windows.Forms.UserControl {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Label lblMsg3;
		private System.Windows.Forms.Label lblMsg2;
		private System.Windows.Forms.Label lblMsg1;
		private System.Windows.Forms.Label lblTitle;

		public System.Windows.Forms.Button nextBtn;
		public System.Windows.Forms.Button cancelBtn;
		public System.Windows.Forms.Button backBtn;

		/// <summary>
		/// Index 0 is the title; indexes 1–3 are message lines from top to bottom, at y 72, 90 and
		/// 108.
		/// </summary>
		public System.Windows.Forms.Label[] lblMsg = new System.Windows.Forms.Label[ 4 ];


		public PANEL001() {
			// この呼び出しは、Windows.Forms フォーム デザイナで必要です。
			InitializeComponent();


			// 画面を上書きできるようにする配列を作成する。
			lblMsg[ 0 ] = lblTitle;
			lblMsg[ 1 ] = lblMsg1;
			lblMsg[ 2 ] = lblMsg2;
			lblMsg[ 3 ] = lblMsg3;

			// These are aliases, not copies, so handlers attached through nextBtn act on btnNext
			// itself.
			this.nextBtn = this.btnNext;
			this.cancelBtn = this.btnCancel;
			// 戻るボタンはないため
			this.backBtn = null;

			// 初期は非表示
			this.Visible = false;
		}


		/// <summary>
		/// 使用されているリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// base.Dispose also disposes the child controls held in Controls.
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
			btnCancel = new System.Windows.Forms.Button();
			btnNext = new System.Windows.Forms.Button();
			pnlMain = new System.Windows.Forms.Panel();
			lblMsg3 = new System.Windows.Forms.Label();
			lblMsg2 = new System.Windows.Forms.Label();
			lblMsg1 = new System.Windows.Forms.Label();
			lblTitle = new System.Windows.Forms.Label();
			pnlMain.SuspendLayout();
			SuspendLayout();
			// 
			// btnCancel
			// 
			btnCancel.Location = new System.Drawing.Point( 408, 428 );
			btnCancel.Name = "btnCancel";
			btnCancel.TabIndex = 3;
			btnCancel.Text = "キャンセル(&C)";
			btnCancel.Size = new System.Drawing.Size( 80, 20 );
			// 
			// btnNext
			// 
			btnNext.Location = new System.Drawing.Point( 320, 428 );
			btnNext.Name = "btnNext";
			btnNext.TabIndex = 1;
			btnNext.Text = "次へ(&N)";
			btnNext.Size = new System.Drawing.Size( 80, 20 );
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
			pnlMain.TabIndex = 4;
			// 
			// lblMsg3
			// 
			lblMsg3.BackColor = System.Drawing.Color.White;
			lblMsg3.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblMsg3.Location = new System.Drawing.Point( 24, 108 );
			lblMsg3.Name = "lblMsg3";
			lblMsg3.Size = new System.Drawing.Size( 416, 14 );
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
			// PANEL001
			// 
			Controls.Add( btnCancel );
			Controls.Add( btnNext );
			Controls.Add( pnlMain );
			Name = "PANEL001";
			Size = new System.Drawing.Size( 504, 463 );
			VisibleChanged += new System.EventHandler( this.PANEL001_VisibleChanged );
			pnlMain.ResumeLayout( false );
			ResumeLayout( false );

		}
		#endregion

		// ***********************************************************************
		// 関数名　：PANEL001_VisibleChanged
		// 機　能　：PANEL001が表示されたら発生。ここで、初期化処理を実施
		// 引き数　：object sender, System.EventArgs e
		// 戻り値　：なし
		// ***********************************************************************

		private void PANEL001_VisibleChanged(object sender, System.EventArgs e) {
			// This handler also runs when the page is hidden; exceptions are written to the event
			// log and not rethrown.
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
