/*
 * A wizard page that asks the user to pick one of four radio options before Next becomes usable,
 * with Back and Cancel beside it. The constructor gathers the title and five message labels into
 * lblMsg and the four radio buttons into rdoCollection in on-screen order, hands the three buttons
 * out through public fields, and starts hidden. Each time the page is shown its choices are
 * cleared and Next is disabled; checking any option enables Next again.
 */
namespace DRAVARIO {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// PANEL022 の概要の説明です。
	/// </summary>
	public class PANEL022 : System.Windows.Forms.UserControl {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Label lblMsg5;
		private System.Windows.Forms.Label lblMsg4;
		private System.Windows.Forms.Label lblMsg2;
		private System.Windows.Forms.Label lblMsg3;
		private System.Windows.Forms.Label lblMsg1;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.RadioButton rdoCollection4;
		private System.Windows.Forms.RadioButton rdoCollection3;
		private System.Windows.Forms.RadioButton rdoCollection1;
		private System.Windows.Forms.RadioButton rdoCollection2;

		public System.Windows.Forms.Button nextBtn;
		public System.Windows.Forms.Button cancelBtn;
		public System.Windows.Forms.Button backBtn;

		public System.Windows.Forms.Label[] lblMsg = new System.Windows.Forms.Label[ 6 ];
		/// <summary>
		/// Index i holds the radio button whose name ends in i+1; all four sit in pnlMain, so
		/// WinForms lets only one be checked at a time.
		/// </summary>
		public System.Windows.Forms.RadioButton[] rdoCollection = new System.Windows.Forms.RadioButton[ 4 ];


		public PANEL022() {
			// この呼び出しは、Windows.Forms フォーム デザイナで必要です。
			InitializeComponent();


			// 画面を上書きできるようにする配列を作成する。
			lblMsg[ 0 ] = lblTitle;
			lblMsg[ 1 ] = lblMsg1;
			lblMsg[ 2 ] = lblMsg2;
			lblMsg[ 3 ] = lblMsg3;
			lblMsg[ 4 ] = lblMsg4;
			lblMsg[ 5 ] = lblMsg5;

			rdoCollection[ 0 ] = rdoCollection1;
			rdoCollection[ 1 ] = rdoCollection2;
			rdoCollection[ 2 ] = rdoCollection3;
			rdoCollection[ 3 ] = rdoCollection4;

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
			lblMsg5 = new System.Windows.Forms.Label();
			rdoCollection4 = new System.Windows.Forms.RadioButton();
			lblMsg4 = new System.Windows.Forms.Label();
			lblMsg2 = new System.Windows.Forms.Label();
			lblMsg3 = new System.Windows.Forms.Label();
			lblMsg1 = new System.Windows.Forms.Label();
			lblTitle = new System.Windows.Forms.Label();
			rdoCollection3 = new System.Windows.Forms.RadioButton();
			rdoCollection1 = new System.Windows.Forms.RadioButton();
			rdoCollection2 = new System.Windows.Forms.RadioButton();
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
			pnlMain.Controls.Add( lblMsg5 );
			pnlMain.Controls.Add( rdoCollection4 );
			pnlMain.Controls.Add( lblMsg4 );
			pnlMain.Controls.Add( lblMsg2 );
			pnlMain.Controls.Add( lblMsg3 );
			pnlMain.Controls.Add( lblMsg1 );
			pnlMain.Controls.Add( lblTitle );
			pnlMain.Controls.Add( rdoCollection3 );
			pnlMain.Controls.Add( rdoCollection1 );
			pnlMain.Controls.Add( rdoCollection2 );
			pnlMain.Location = new System.Drawing.Point( 20, 20 );
			pnlMain.Name = "pnlMain";
			pnlMain.Size = new System.Drawing.Size( 464, 393 );
			pnlMain.TabIndex = 20;
			// 
			// lblMsg5
			// 
			lblMsg5.BackColor = System.Drawing.Color.White;
			lblMsg5.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblMsg5.Location = new System.Drawing.Point( 23, 144 );
			lblMsg5.Name = "lblMsg5";
			lblMsg5.Size = new System.Drawing.Size( 416, 14 );
			lblMsg5.TabIndex = 33;
			// 
			// rdoCollection4
			// 
			rdoCollection4.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			rdoCollection4.Location = new System.Drawing.Point( 48, 216 );
			rdoCollection4.Name = "rdoCollection4";
			rdoCollection4.Size = new System.Drawing.Size( 392, 18 );
			rdoCollection4.TabIndex = 7;
			rdoCollection4.CheckedChanged += new System.EventHandler( this.rdoCollection_CheckedChanged );
			// 
			// lblMsg4
			// 
			lblMsg4.BackColor = System.Drawing.Color.White;
			lblMsg4.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblMsg4.Location = new System.Drawing.Point( 24, 126 );
			lblMsg4.Name = "lblMsg4";
			lblMsg4.Size = new System.Drawing.Size( 416, 14 );
			lblMsg4.TabIndex = 31;
			// 
			// lblMsg2
			// 
			lblMsg2.BackColor = System.Drawing.Color.White;
			lblMsg2.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblMsg2.Location = new System.Drawing.Point( 24, 90 );
			lblMsg2.Name = "lblMsg2";
			lblMsg2.Size = new System.Drawing.Size( 416, 14 );
			lblMsg2.TabIndex = 30;
			// 
			// lblMsg3
			// 
			lblMsg3.BackColor = System.Drawing.Color.White;
			lblMsg3.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			lblMsg3.Location = new System.Drawing.Point( 24, 108 );
			lblMsg3.Name = "lblMsg3";
			lblMsg3.Size = new System.Drawing.Size( 416, 14 );
			lblMsg3.TabIndex = 29;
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
			// rdoCollection3
			// 
			rdoCollection3.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			rdoCollection3.Location = new System.Drawing.Point( 48, 198 );
			rdoCollection3.Name = "rdoCollection3";
			rdoCollection3.Size = new System.Drawing.Size( 392, 18 );
			rdoCollection3.TabIndex = 6;
			rdoCollection3.CheckedChanged += new System.EventHandler( this.rdoCollection_CheckedChanged );
			// 
			// rdoCollection1
			// 
			rdoCollection1.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			rdoCollection1.Location = new System.Drawing.Point( 48, 162 );
			rdoCollection1.Name = "rdoCollection1";
			rdoCollection1.Size = new System.Drawing.Size( 392, 18 );
			rdoCollection1.TabIndex = 4;
			rdoCollection1.CheckedChanged += new System.EventHandler( this.rdoCollection_CheckedChanged );
			// 
			// rdoCollection2
			// 
			rdoCollection2.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)) );
			rdoCollection2.Location = new System.Drawing.Point( 48, 180 );
			rdoCollection2.Name = "rdoCollection2";
			rdoCollection2.Size = new System.Drawing.Size( 392, 18 );
			rdoCollection2.TabIndex = 5;
			rdoCollection2.CheckedChanged += new System.EventHandler( this.rdoCollection_CheckedChanged );
			// 
			// PANEL022
			// 
			Controls.Add( btnCancel );
			Controls.Add( btnBack );
			Controls.Add( btnNext );
			Controls.Add( pnlMain );
			Name = "PANEL022";
			Size = new System.Drawing.Size( 504, 463 );
			VisibleChanged += new System.EventHandler( this.PANEL022_VisibleChanged );
			pnlMain.ResumeLayout( false );
			ResumeLayout( false );

		}
		#endregion

		// ***********************************************************************
		// 関数名　：rdoCollection_CheckedChanged
		// 機　能　：選択されたら、次へボタンを有効にする
		// 引き数　：object sender, System.EventArgs e
		//           　sender  : イベントの発生源
		//           　e       : イベントデータ
		// 戻り値　：なし
		// ***********************************************************************
		private void rdoCollection_CheckedChanged(object sender, System.EventArgs e) {
			try {
				// This runs when a button is checked and also when one is unchecked, so any change
				// leaves Next enabled; the visibility handler depends on disabling it afterwards.
				this.nextBtn.Enabled = true;
			} catch {
				//エラーイベントログ書き込み
				DRAVARIO.Class.CommonFunction.CommonFunctionS.EventLog_Write();
			}
		}

		// ***********************************************************************
		// 関数名　：PANEL022_VisibleChanged
		// 機　能　：PANEL022が表示されるたびに、発生。ここでは初期化をしている。
		//           PANEL022が、２種類あるため。　初期はTypeB
		// 引き数　：object sender, System.EventArgs e
		//           　sender  : イベントの発生源
		//           　e       : イベントデータ
		// 戻り値　：なし
		// ***********************************************************************
		private void PANEL022_VisibleChanged(object sender, System.EventArgs e) {
			try {
				// The reset is skipped when the page is being hidden, so a selection stays in
				// place while hidden and is only cleared on the next show.
				if( this.Visible ) {
					// Index 2 is rdoCollection3, the third option from the top.
					this.rdoCollection[ 2 ].Focus();							// 初期はTypeB
				
					//--ラジオボタン初期設定
					for ( int i = 0; i < this.rdoCollection.Length; i++ ) {
						// Unchecking a previously checked option raises CheckedChanged, which
						// enables Next, so the disable below must stay after this loop; if nothing
						// was checked, no event fires.
						this.rdoCollection[ i ].Checked = false;
					}
					this.nextBtn.Enabled = false;
				}
			} catch {
				//エラーイベントログ書き込み
				DRAVARIO.Class.CommonFunction.CommonFunctionS.EventLog_Write();
			}
		}

	}
}
