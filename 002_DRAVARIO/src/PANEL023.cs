/*
 * Shows a page with a title, two message lines and two radio buttons, where Next stays disabled
 * until one option is chosen. The constructor builds the layout, publishes the labels and radio
 * buttons in arrays for outer code to fill and read, maps Next, Cancel and Back to shared names,
 * and starts the page hidden. Each time the page becomes visible, both options are cleared and
 * Next is disabled again, so a choice from an earlier visit never carries over. Any handler error
 * is logged.
 */
namespace DRAVARIO {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// PANEL023 の概要の説明です。（契約の選択）
	/// </summary>
	public class PANEL023 : System.Windows.Forms.UserControl {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Label lblMsg2;
		private System.Windows.Forms.Label lblMsg1;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.RadioButton rdoCollection2;
		private System.Windows.Forms.RadioButton rdoCollection1;

		public System.Windows.Forms.Button nextBtn;
		public System.Windows.Forms.Button cancelBtn;
		public System.Windows.Forms.Button backBtn;

		public System.Windows.Forms.Label[] lblMsg = new System.Windows.Forms.Label[ 3 ];
		/// <summary>
		/// Outer code reads Checked on these two entries to learn the choice; after each showing,
		/// both start unchecked.
		/// </summary>
		public System.Windows.Forms.RadioButton[] rdoCollection = new System.Windows.Forms.RadioButton[ 2 ];


		public PANEL023() {
			// この呼び出しは、Windows.Forms フォーム デザイナで必要です。
			InitializeComponent();


			// 画面を上書きできるようにする配列を作成する。
			lblMsg[ 0 ] = lblTitle;
			lblMsg[ 1 ] = lblMsg1;
			lblMsg[ 2 ] = lblMsg2;

			rdoCollection[ 0 ] = rdoCollection1;
			rdoCollection[ 1 ] = rdoCollection2;

			this.nextBtn = this.btnNext;
			this.cancelBtn = this.btnCancel;
			this.backBtn = this.btnBack;


			// 初期は非表示
			this.Visible = false;

		}


		/// <summary>
		/// 使用されているリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if( components != null ) {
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
			btnBack = new System.Windows.Forms.Button();
			btnNext = new System.Windows.Forms.Button();
			pnlMain = new System.Windows.Forms.Panel();
			lblMsg2 = new System.Windows.Forms.Label();
			lblMsg1 = new System.Windows.Forms.Label();
			lblTitle = new System.Windows.Forms.Label();
			rdoCollection2 = new System.Windows.Forms.RadioButton();
			rdoCollection1 = new System.Windows.Forms.RadioButton();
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
			// btnBack
			// 
			btnBack.Location = new System.Drawing.Point( 232, 428 );
			btnBack.Name = "btnBack";
			btnBack.TabIndex = 2;
			btnBack.Text = "戻る(&B)";
			btnBack.Size = new System.Drawing.Size( 80, 20 );
			// 
			// btnNext
			// 
			btnNext.Enabled = false;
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
			pnlMain.Controls.Add( lblMsg2 );
			pnlMain.Controls.Add( lblMsg1 );
			pnlMain.Controls.Add( lblTitle );
			pnlMain.Controls.Add( rdoCollection2 );
			pnlMain.Controls.Add( rdoCollection1 );
			pnlMain.Location = new System.Drawing.Point( 20, 20 );
			pnlMain.Name = "pnlMain";
			pnlMain.Size = new System.Drawing.Size( 464, 393 );
			pnlMain.TabIndex = 20;
			// 
			// lblMsg2
			// 
			lblMsg2.BackColor = System.Drawing.Color.White;
			lblMsg2.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblMsg2.Location = new System.Drawing.Point( 24, 90 );
			lblMsg2.Name = "lblMsg2";
			lblMsg2.Size = new System.Drawing.Size( 416, 14 );
			lblMsg2.TabIndex = 29;
			// 
			// lblMsg1
			// 
			lblMsg1.BackColor = System.Drawing.Color.White;
			lblMsg1.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblMsg1.Location = new System.Drawing.Point( 24, 72 );
			lblMsg1.Name = "lblMsg1";
			lblMsg1.Size = new System.Drawing.Size( 416, 14 );
			lblMsg1.TabIndex = 28;
			// 
			// lblTitle
			// 
			lblTitle.BackColor = System.Drawing.Color.White;
			lblTitle.Font = new System.Drawing.Font( "MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblTitle.Location = new System.Drawing.Point( 15, 15 );
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new System.Drawing.Size( 422, 18 );
			lblTitle.TabIndex = 27;
			// 
			// rdoCollection2
			// 
			rdoCollection2.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			rdoCollection2.Location = new System.Drawing.Point( 48, 144 );
			rdoCollection2.Name = "rdoCollection2";
			rdoCollection2.Size = new System.Drawing.Size( 392, 18 );
			rdoCollection2.TabIndex = 5;
			rdoCollection2.CheckedChanged += new System.EventHandler( this.rdoCollection_CheckedChanged );
			// 
			// rdoCollection1
			// 
			rdoCollection1.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			rdoCollection1.Location = new System.Drawing.Point( 48, 126 );
			rdoCollection1.Name = "rdoCollection1";
			rdoCollection1.Size = new System.Drawing.Size( 392, 18 );
			rdoCollection1.TabIndex = 4;
			rdoCollection1.CheckedChanged += new System.EventHandler( this.rdoCollection_CheckedChanged );
			// 
			// PANEL023
			// 
			Controls.Add( btnCancel );
			Controls.Add( btnBack );
			Controls.Add( btnNext );
			Controls.Add( pnlMain );
			Name = "PANEL023";
			Size = new System.Drawing.Size( 504, 463 );
			VisibleChanged += new System.EventHandler( this.PANEL023_VisibleChanged );
			pnlMain.ResumeLayout( false );
			ResumeLayout( false );

		}
		#endregion

		// ***********************************************************************
		// 関数名　：rdoCollection_CheckedChanged
		// 機　能　：選択されたら、次へボタンを有効にする
		// 引き数　：object sender, System.EventArgs e
		// 戻り値　：なし
		// ***********************************************************************
		private void rdoCollection_CheckedChanged(object sender, System.EventArgs e) {
			// This handler runs for both checking and unchecking, so it enables Next on any
			// change, not only when an option becomes selected.
			try {
				this.nextBtn.Enabled = true;
			} catch {
				//エラーイベントログ書き込み
				DRAVARIO.Class.CommonFunction.CommonFunctionS.EventLog_Write();
			}
		}

		// ***********************************************************************
		// 関数名　：PANEL023_VisibleChanged
		// 機　能　：PANEL023が表示されるたびに、発生。ここでは初期化をしている。
		// 引き数　：object sender, System.EventArgs e
		// 戻り値　：なし
		// ***********************************************************************
		private void PANEL023_VisibleChanged(object sender, System.EventArgs e) {
			try {
				// Hiding also raises this event, and the reset runs only when the page is shown,
				// so the last choice can still be read after the page is hidden.
				if( this.Visible ) {
					this.rdoCollection[ 1 ].Focus();

					//--ラジオボタン初期設定
					for ( int i = 0; i < this.rdoCollection.Length; i++ ) {
						this.rdoCollection[ i ].Checked = false;
					}
					// 選択を消すと CheckedChanged で有効になるため、最後に無効にする
					this.nextBtn.Enabled = false;
				}
			} catch {
				//エラーイベントログ書き込み
				DRAVARIO.Class.CommonFunction.CommonFunctionS.EventLog_Write();
			}
		}

	}
}
