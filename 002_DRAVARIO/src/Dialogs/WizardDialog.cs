/*
 * Runs a multi-page notice dialog whose pages are panel controls built up front, filled with text
 * from a parameter XML file, and switched by rules in that same file. Load prepares every panel,
 * then asks Get_NextPanelNo for the first panel under the MESBLN rule. The Next, Back and Cancel
 * buttons of every panel go through Panel_Ready, which hides the current panel, asks
 * Get_NextPanelNo where to go, and shows that panel. Get_NextPanelNo matches rule rows against
 * radio choices and stored values, may check user input, and writes values back to the parameter
 * file, while _nowPanelIndex is the shared state tying these steps together. When a rule leads to
 * 0, the dialog records an end state in the app-info XML file and either closes or hides itself,
 * leaving a tray icon and a timer that close it later.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.Management;
using GARRIMEX.Class.CommonStructure;
using DRAVARIO.Class.CommonFunction;
using DRAVARIO.Class.CommonEnum;

namespace DRAVARIO.Dialogs
{
	/// <summary>
	/// WizardDialog の概要の説明です。
	/// </summary>
	public class WizardDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Tray icon made visible by Load once the first panel is shown; End_Proc hides it before
		/// closing. Its context menu and Click handler are attached only in Panel_Ready, when a
		/// completion keeps the form alive but hidden, so before that point no handler in this
		/// class is wired to its Click.
		/// </summary>
		private System.Windows.Forms.NotifyIcon notifyIcon1;
		/// <summary>
		/// Holds the single item menuItem1, whose Click is wired in InitializeComponent to
		/// notifyIcon1_Click; the menu reaches the tray icon only when Panel_Ready assigns it.
		/// </summary>
		private System.Windows.Forms.ContextMenu contextMenu1;
		/// <summary>
		/// Choosing this item has the same effect as clicking the tray icon: notifyIcon1_Click
		/// records the Wizard mode and ends the dialog.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem1;
		/// <summary>
		/// Fires every 600000 ms (ten minutes) once Panel_Ready enables it; each tick only compares
		/// the clock with onTime, so the dialog can close up to ten minutes after onTime has
		/// passed.
		/// </summary>
		private System.Windows.Forms.Timer timMain;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		// アプリ情報構造体
		private AppFileInfo _appFileInfo = new AppFileInfo();

		/// <summary>
		/// Number of the panel now on screen, e.g. 41 for PANEL041; it is 0 until Load shows the
		/// first panel. Panel_Ready keeps the old value until the new panel is visible, because the
		/// completion actions and the UserData_Init calls depend on the panel being left.
		/// </summary>
		private int _nowPanelIndex;
		/// <summary>
		/// Time after which a timer tick ends the hidden dialog. It is parsed from
		/// /PP/Balloon/ontimer when a completion from panel 8, 12 or 131 starts the timer, and it
		/// is written there by Get_NextPanelNo with DateTime.ToString, so both sides use the
		/// current culture's date format.
		/// </summary>
		private DateTime onTime;

		/// <summary>
		/// Builds the designer components first, then replaces the default AppFileInfo created at
		/// field initialisation with the caller's instance; its two file paths are used by every
		/// XML read and write below, so it is in place before Load runs.
		/// </summary>
		public WizardDialog(AppFileInfo appfileInfo)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			//アプリ情報を記録
			_appFileInfo = appfileInfo;
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only when disposing from code are the designer-owned components released, which
			// include the tray icon and the timer registered with components in
			// InitializeComponent; the base call runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナ生成コード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WizardDialog));
			this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.timMain = new System.Windows.Forms.Timer(this.components);
			// 
			// notifyIcon1
			// 
			this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
			this.notifyIcon1.Text = "ＮＥＣからのお知らせ";
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItem1});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.Text = "開く";
			this.menuItem1.Click += new System.EventHandler(this.notifyIcon1_Click);
			// 
			// timMain
			// 
			this.timMain.Interval = 600000;
			this.timMain.Tick += new System.EventHandler(this.timMain_Tick);
			// 
			// WizardDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(504, 445);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "WizardDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "NECからのお知らせ";
			this.Load += new System.EventHandler(this.WizardDialog_Load);
			this.Activated += new System.EventHandler(this.WizardDialog_Activated);
		}
		#endregion
		//**********************************************************************************
		/// <summary>
		/// ダイアログロード処理
		/// </summary>
		//**********************************************************************************
		private void WizardDialog_Load(object sender, System.EventArgs e)
		{
			// SetStyle turns on double-buffered user painting before any panel is built. An
			// exception thrown directly in this block goes to the catch, which runs Error_Proc and
			// closes the form; an exception inside a Ready method is handled by that method's own
			// catch instead.
			try
			{
				//定義済のプロパティをTrueに設定するのに使用
				SetStyle(ControlStyles.UserPaint |
					ControlStyles.AllPaintingInWmPaint |
					ControlStyles.DoubleBuffer, true);

				//ウィザードダイアログ初期化
				_nowPanelIndex = 0;
				// Each Ready method adds its panel and reads its TITLE into this.Text. The caption
				// is then set again from the TITLE of each panel that Visible_Chg shows. A failing
				// Ready closes the dialog itself, but Load still calls the remaining ones.
				P001_Ready();
				// Panels 3, 9, 22 and 23 are the radio-choice pages: their Ready methods also load
				// option texts, and Get_NextPanelNo tests those options for RADIO conditions.
				P003_Ready();
				P007_Ready();
				P008_Ready();
				P009_Ready();
				P010_Ready();
				P011_Ready();
				P012_Ready();
				P021_Ready();
				P022_Ready();
				P023_Ready();
				P041_Ready();
				P042_Ready();
				P051_Ready();
				P052_Ready();
				P611_Ready();
				P612_Ready();
				P621_Ready();
				P622_Ready();
				P131_Ready();
				//最初にメッセージを表示するパネルのIDを取得
				int iPanelIndex = Get_NextPanelNo("MESBLN", "NEXT");
				//取得失敗
				if(iPanelIndex == -1)
				{
					// A -1 from Get_NextPanelNo means no row under /PP/Action/MESBLN/NEXT matched,
					// a row could not be evaluated, a write failed, or an exception occurred.
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				// Converts the rule's number into the three-digit suffix used in control names,
				// e.g. 41 becomes 041, so the panel is found as PANEL041.
				string stPanelNo = Make_PanelName(iPanelIndex);
				// FALSE is the marker Make_PanelName returns for a number of four or more digits
				// or for a conversion error.
				if(stPanelNo == "FALSE")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//メッセージパネルを表示
				if(!Visible_Chg("PANEL"+stPanelNo, true))
				{
					// Visible_Chg reports false only when an exception occurred; a panel name that
					// matches no control still counts as success.
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//初期メッセージを表示するので、該当パネルのWizdialogオブジェクトを現在のパネルとして記録
				_nowPanelIndex = iPanelIndex;
				//通知アイコンを表示
				notifyIcon1.Visible = true;
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}

		}
		//**********************************************************************************
		/// <summary>
		/// アクティブ化時タイトルバー再描画
		/// </summary>
		//**********************************************************************************
		private void WizardDialog_Activated(object sender, System.EventArgs e)
		{
			try
			{
				// Refresh invalidates the form and its child controls and repaints them at once,
				// each time the form is activated.
				this.Refresh();
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//**********************************************************************************
		/// <summary>
		/// アシストサーバ：アイコンクリック時イベント
		/// </summary>
		//**********************************************************************************
		private void notifyIcon1_Click(object sender, System.EventArgs e)
		{
			// Reached from the tray icon's Click and from the context menu item. The Wizard mode
			// name is written into /apinfo/form of the app-info file before End_Proc closes the
			// dialog; if that write fails, the form is closed through the error path instead.
			try
			{
				// ウィザード表示状態を記録して終了
				if(!CommonFunctionS.Write_XML(_appFileInfo.APP_INFO_FilePath, "/apinfo/form", NextMode.Wizard.ToString()))
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				// Dialog Close
				End_Proc();
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}			
		}
		//**********************************************************************************
		/// <summary>
		/// ウィザードダイアログ：タイマーイベント
		/// </summary>
		//**********************************************************************************
		private void timMain_Tick(object sender, System.EventArgs e)
		{
			try
			{
				// TotalSeconds is positive while onTime is still ahead. Example: onTime 12:00:00
				// and a tick at 12:05:00 give -300, so the Balloon mode is written and the dialog
				// ends; a tick at 11:55:00 gives 300 and nothing happens until a later tick.
				double num = (this.onTime - System.DateTime.Now).TotalSeconds;
				// 再表示タイマー時間 < 現在時刻 の場合
				if(num <= 0)
				{
					//アイコン表示に状態変更
					if(!CommonFunctionS.Write_XML(_appFileInfo.APP_INFO_FilePath, "/apinfo/form", NextMode.Balloon.ToString()))
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
					//ウィザードダイアログ表示終了
					End_Proc();
				}
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//**********************************************************************************
		/// <summary>
		/// 現在表示しているパネルを取得
		/// </summary>
		/// <param name="pIndex">パネルインデックス</param>
		/// <returns>パネル名</returns>
		//**********************************************************************************
		private string Make_PanelName(int pIndex)
		{
			// Pads the panel number to three digits according to its decimal length: 7 gives 007,
			// 41 gives 041, 611 stays 611. Four or more digits, e.g. 1000, give the marker FALSE,
			// which each caller checks instead of catching an exception.
			try
			{
				string stPanelNo = null;
				// int 型数値パネル番号文字列に変換
				string stPanelIndex = pIndex.ToString();
				switch(stPanelIndex.Length)
				{
					case 1:
					{
						// パネル名=00+文字列
						stPanelNo = "00" + stPanelIndex;
						break;
					}
					case 2:
					{
						// パネル名=0+文字列
						stPanelNo = "0" + stPanelIndex;
						break;
					}
					case 3:
					{
						// パネル名=文字列
						stPanelNo = stPanelIndex;
						break;
					}
					default:
					{
						// パネル名未定義
						stPanelNo = "FALSE";
						break;
					}
				}
				return stPanelNo;
			}
			catch
			{
				// The catch returns the same FALSE marker, so callers handle a thrown error and an
				// unsupported length the same way.
				return "FALSE";
			}
		}

		//**********************************************************************************
		/// <summary>
		/// パネル表示切り替え
		/// </summary>
		/// <param name="chgCtrl">表示切り替え必要メッセージパネル</param>
		/// <param name="visiblePrm">バリアブル</param>
		//**********************************************************************************
		private bool Visible_Chg(string chgCtrl, bool visiblePrm)
		{
			// Looks the panel up by name anywhere in the form's control tree and sets its
			// visibility. When showing, the caption becomes the panel's TITLE: chgCtrl.Remove(0,5)
			// drops the five-character PANEL prefix, so PANEL041 reads /PP/Message/MES041/TITLE.
			// Hiding leaves the caption unchanged.
			try
			{
				// メッセージ開き
				Control ctrToShow = Find_Control(this, chgCtrl);
				// A name that matches no control is skipped without error, so the method still
				// returns true; false comes only from an exception, such as Remove on a chgCtrl
				// shorter than five characters.
				if(ctrToShow != null)
				{
					// パネルが有る場合表示//非表示
					ctrToShow.Visible = visiblePrm;
					// 表示するパネルの表題をタイトルバーに
					if(visiblePrm)
						this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + chgCtrl.Remove(0,5) + "/TITLE");
				}
				return true;
			}
			catch
			{
				return false;
			}
		}
		//**********************************************************************************
		/// <summary>
		/// 次ボタン処理
		/// </summary>
		//**********************************************************************************
		private void NextButton_Click(object sender, System.EventArgs e)
		{
			// Every panel's Next button is wired to this handler, so it ignores sender and acts on
			// _nowPanelIndex; the string NEXT selects the rule element /PP/Action/MESnnn/NEXT for
			// the current panel.
			try
			{
				string stClickBtn = "NEXT";
				// 次のパネル表示
				if(!Panel_Ready(stClickBtn))
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//**********************************************************************************
		/// <summary>
		/// 戻るボタン処理
		/// </summary>
		//**********************************************************************************
		private void BackButton_Click(object sender, System.EventArgs e)
		{
			// BACK selects the sibling rule element for the same panel; which panel it leads to is
			// decided only by the parameter file, and no history of visited panels is kept here.
			try
			{
				// 次のパネル表示
				string stClickBtn = "BACK";
				// 次のパネル表示
				if(!Panel_Ready(stClickBtn))
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//**********************************************************************************
		/// <summary>
		/// キャンセルボタン処理
		/// </summary>
		//**********************************************************************************
		private void CancelButton_Click(object sender, System.EventArgs e)
		{
			// CANCEL is handled as a rule just like NEXT and BACK, so cancelling can lead to
			// another panel or, when the matched row says CLOSE, to the completion path in
			// Panel_Ready.
			try
			{
				// Cancel押下
				string stClickBtn = "CANCEL";
				// 次のパネル表示
				if(!Panel_Ready(stClickBtn))
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//**********************************************************************************
		/// <summary>
		/// 共通パネル表示処理
		/// </summary>
		/// <param name="step">ボタン押下状態</param>
		/// <returns>処理終了状態</returns>
		//**********************************************************************************
		private bool Panel_Ready(string step)
		{
			// Moves from the current panel to the one the rule file names for this button. The
			// order matters: the current panel is hidden first, then Get_NextPanelNo runs and may
			// check input and write values, and _nowPanelIndex advances only after the next panel
			// is shown. False means a lookup, show or write failed, and the button handler then
			// runs Error_Proc and closes.
			try
			{
				// Cleared only when panel 131 completes while /PP/Balloon/ProcessID is Disable;
				// that completion then goes on to the closing branch instead of hiding the form.
				bool supportFlg = true;
				//********************************************
				// 現在のパネルを消去
				//********************************************
				// 現在表示しているパネルの名前を取得(白パネルでも閉じる)
				string stNowPMesName = null;
				stNowPMesName = Make_PanelName(_nowPanelIndex);
				if(stNowPMesName == "FALSE")
					return false;
				// The current panel is hidden before the next one is known, so it stays hidden
				// when the lookup below returns -1; the caller then closes the form.
				if(!Visible_Chg("PANEL"+stNowPMesName, false))
					return false;
				//********************************************
				//nextプロンプトに移動
				//********************************************
				// nextプロンプトのインデックス番号を取得
				int iPanelIndex = Get_NextPanelNo("MES"+stNowPMesName, step);
				// The rule looked up is /PP/Action/MES plus the current suffix plus the step, e.g.
				// /PP/Action/MES041/NEXT. -1 covers every failure inside Get_NextPanelNo: no
				// matching row, a RADIO row on a non-radio panel, a missing panel control, a
				// failed write, or an exception.
				if(iPanelIndex == -1)
					return false;
				//********************************************
				// 次が完了の場合の処理
				//********************************************
				if(iPanelIndex == 0)
				{
					// Reaching here means the result was 0: the matched row named CLOSE, or a
					// user-ID row on a panel without input checks left the number at 0. The switch
					// below performs the end action of the panel being left, still held in
					// _nowPanelIndex.
					string stNextControl = null;
					// 次ページが直接完了の場合の動作
					switch(_nowPanelIndex)
					{
						//＊＊移行ガイド＊＊
						case 8:
						// Panels 8 and 12 end by scheduling a later close: the stored ontimer text
						// becomes onTime, the ten-minute timer starts, and the tray icon gets its
						// menu and Click handler so the user can end the hidden dialog with the
						// Wizard mode recorded.
						case 12:
						{
							// 再表示時刻を取得
							stNextControl = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Balloon/ontimer");
							// 読み込み失敗
							if(stNextControl == "XML_Read_Error")
							{
								CommonFunctionS.Error_Proc();
								this.Close();
								return false;
							}
							// DateTime.Parse throws on text it cannot read; the exception falls to
							// the catch at the end of this method, which returns false.
							onTime = DateTime.Parse(stNextControl);
							// タイマー起動
							timMain.Enabled = true;
							notifyIcon1.ContextMenu = contextMenu1;
							notifyIcon1.Click+=new EventHandler(notifyIcon1_Click);
							break;
						}
						//＊＊バンドルコントロールサポート＊＊
						case 42:
						{
							// When panel 42 completes, the contract value PPSPACK is recorded in
							// /apinfo/Contract of the app-info file.
							if(!CommonFunctionS.Write_XML(_appFileInfo.APP_INFO_FilePath, "/apinfo/Contract", "PPSPACK"))
							{
								CommonFunctionS.Error_Proc();
								this.Close();
								return false;
							}
							break;
						}
						//＊＊プレミアムコントロールサポート＊＊
						case 131:
						{
							// Panel 131 first checks /PP/Balloon/ProcessID. The value Disable
							// skips the timer setup and clears supportFlg, so the form is not
							// hidden and the method goes on to record None and close; any other
							// readable value continues like panels 8 and 12.
							stNextControl = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Balloon/ProcessID");
							if(stNextControl == "Disable")
							{
								supportFlg = false;
								break;
							}
							if(stNextControl == "XML_Read_Error")
							{
								CommonFunctionS.Error_Proc();
								this.Close();
								return false;
							}
							stNextControl = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Balloon/ontimer");
							// 読み込み失敗
							if(stNextControl == "XML_Read_Error")
							{
								CommonFunctionS.Error_Proc();
								this.Close();
								return false;
							}
							onTime = DateTime.Parse(stNextControl);
							// タイマー起動
							timMain.Enabled = true;
							notifyIcon1.ContextMenu = contextMenu1;
							notifyIcon1.Click+=new EventHandler(notifyIcon1_Click);
							break;
						}
						// When panel 622, 621, 52 or 7 completes, OTHER is recorded in
						// /apinfo/Contract; other panel numbers reach the code below without a
						// panel-specific action.
						case 622:
						case 621:
						case 52:
						case 7:
						{
							//サポート契約状態をOTHERに変更
							if(!CommonFunctionS.Write_XML(_appFileInfo.APP_INFO_FilePath, "/apinfo/Contract", "OTHER"))
							{
								CommonFunctionS.Error_Proc();
								this.Close();
								return false;
							}
							break;
						}
					}
					//移行ガイド表示を行わないので、アシストが動作開始したことを記録する
					if(_nowPanelIndex == 8 || _nowPanelIndex == 12 || _nowPanelIndex == 131)
					{
						// For 8, 12 and 131 (unless ProcessID was Disable) the form records
						// IconOnly in /apinfo/Status and only hides itself, returning true; it
						// stays alive so timMain and the tray icon keep working until onTime
						// passes or the icon is clicked.
						if(supportFlg)
						{
							//アイコンのみ表示の状態を記録
							if(!CommonFunctionS.Write_XML(_appFileInfo.APP_INFO_FilePath, "/apinfo/Status", "IconOnly"))
							{
								CommonFunctionS.Error_Proc();
								this.Close();
								return false;
							}
							this.Visible=false;
							return true;
						}
					}
						// 次へを押下して、移行ガイドメッセージだった場合
						// 移行ガイド表示を行ったことを記録する
					if(!CommonFunctionS.Write_XML(_appFileInfo.APP_INFO_FilePath, "/apinfo/form", NextMode.None.ToString()))
					{
						// Reached when the form is not kept hidden: the None mode name in
						// /apinfo/form marks that the wizard finished, and a failed write closes
						// through the error path instead of End_Proc.
						CommonFunctionS.Error_Proc();
						this.Close();
						return false;
					}
					// Dialog Close
					End_Proc();
				}
				//********************************************
				//次にプロンプトを表示
				//********************************************
				// 次のパネルを表示
				string stNextPanel = null;
				// Shows the next panel. When an input check failed in Get_NextPanelNo, the next
				// number equals the current one, so the panel just hidden is shown again with its
				// error labels filled.
				stNextPanel = Make_PanelName(iPanelIndex);
				if(stNextPanel == "FALSE")
					return false;
				if(!Visible_Chg("PANEL"+stNextPanel, true))
					return false;

				//********************************************
				//パネル表示状態を次のパネルに書き換える
				//********************************************
				Control objControl = null;
				// When the flow moves to panel 3 or 23 from an input panel (41, 51, 611 or 612),
				// that panel's UserData_Init is called. This runs before _nowPanelIndex moves on,
				// because the panel is chosen by the old index.
				if((iPanelIndex == 3) || (iPanelIndex == 23))
				{
					if(_nowPanelIndex == 41)
					{
						objControl = Find_Control(this, "PANEL041");
						// The cast expects the control named PANEL041 to be of type PANEL041; a
						// control of another type would throw and end in the catch, returning
						// false.
						PANEL041 panel = (PANEL041)objControl;
						panel.UserData_Init();
					}
					if(_nowPanelIndex == 51)
					{
						objControl = Find_Control(this, "PANEL051");
						PANEL051 panel = (PANEL051)objControl;
						panel.UserData_Init();
					}
					if(_nowPanelIndex == 611)
					{
						objControl = Find_Control(this, "PANEL611");
						PANEL611 panel = (PANEL611)objControl;
						panel.UserData_Init();
					}
					if(_nowPanelIndex == 612)
					{
						objControl = Find_Control(this, "PANEL612");
						PANEL612 panel = (PANEL612)objControl;
						panel.UserData_Init();
					}
				}
				// Only now does the current index change, after every step above has used the
				// panel being left.
				if(_nowPanelIndex != iPanelIndex)
					_nowPanelIndex = iPanelIndex;
				return true;
			}
			catch
			{
				return false;
			}
		}

		//**********************************************************************************
		/// <summary>
		/// ウィザードダイアログコントロール検索
		/// </summary>
		/// <param name="hParent">ウィザードダイアログ親</param>
		/// <param name="stName">検索名</param>
		/// <returns>コントロール</returns>
		//**********************************************************************************
		private static Control Find_Control(Control hParent, string stName)
		{
			// Depth-first search by Name: each child's subtree is searched before the child itself
			// is compared, and the first hit in Controls order is returned. Returns null when
			// nothing in the tree has that name; it reads only the tree passed in.
			foreach(Control i in hParent.Controls)
			{
				if(i.HasChildren)
				{
					Control result = Find_Control(i, stName);
					if(result != null)
						return result;
				}
				if(i.Name == stName)
					return i;
			}
			return null;
		}

		//**********************************************************************************
		/// <summary>
		/// 次プロンプト取得
		/// </summary>
		/// <param name="nowPMesName">現在プロンプト</param>
		/// <param name="step">ボタン押下状態</param>
		/// <returns>ページ番目</returns>
		//**********************************************************************************
		private int Get_NextPanelNo(string nowPMesName, string step)
		{
			// Picks the next panel for a button and records side values. Rules live under
			// /PP/Action/<message>/<step>; only the first such element is used, and its child
			// elements are rows tried in order. The first row whose conditions all hold wins; its
			// first child carries the PANEL attribute with the target (e.g. PANEL041, or CLOSE)
			// plus further attributes that this method writes into /PP/Balloon. Returns the panel
			// number, 0 for CLOSE, or -1.
			try
			{
				XmlDocument xmldoc = new XmlDocument();
				// The whole file is loaded again on each call; conditions are read from this
				// in-memory copy, while the values recorded further down go through
				// CommonFunctionS.Write_XML.
				xmldoc.Load(_appFileInfo.NECPRMS_FilePath);

				//**************************
				//メソッド外で初期化するもの
				//**************************
				//プロンプト分岐条件
				string[] attrArray = new string[]{ "Support",	"RADIO",	"UsetID",	"ProcessID"};
				// attrArray above lists the condition attribute names a row may carry; a row
				// containing UsetID sets this flag, which later routes the step through the
				// user-input checks.
				bool userFlg = false;
				//パネル動作条件
				string[] aryNode = new string[]{"ProcessID",	"ENDFL",	"STOP",		"ontimer",		"SupportEND",	"Support",		"UserID"};
				//パネル再表示名
				string matchStr = "/PP/Action/" + nowPMesName + "/" + step;
				// パネル命名先頭文字
				string panel = "PANEL";

				//**************************
				//判定読込XML
				//**************************
				// パネル判定Xmlを読み込み
				System.Xml.XmlNodeList objList = xmldoc.SelectNodes(matchStr);
				//動作判定用インデックス
				int iExec = 0;
				// 採用行インデックス初期化
				int iMatchRow = -1;

				//**************************
				//次プロンプト判定処理
				//**************************
				//条件にすべて一致した最初の行を採用する
				int idxParent;
				// The current panel control is fetched because radio conditions and user-ID checks
				// read its fields. For MESBLN, the start, _nowPanelIndex is 0, so PANEL000 is
				// searched for and a missing control is accepted.
				string stControlNo = Make_PanelName(_nowPanelIndex);
				//パネルを探す
				if(stControlNo == "FALSE")
					return -1;
				Control bsControl = Find_Control(this, "PANEL" + stControlNo);
				if(nowPMesName != "MESBLN")
					if(bsControl == null)
						return -1;

				// objList.Item(0) is the first element matching the rule path; if the path matches
				// nothing it is null, the access throws, and the catch returns -1. Each child node
				// is one candidate row.
				for(idxParent=0; idxParent < objList.Item(0).ChildNodes.Count; idxParent++)
				{
					//動作判定用変数を初期化
					string	excTag = objList.Item(0).ChildNodes.Item(idxParent).OuterXml.Replace(objList.Item(0).ChildNodes.Item(idxParent).InnerXml,"");
					// excTag above is the row's OuterXml with its InnerXml removed, leaving only
					// the row's own tags and attributes: a row written as <ROW RADIO="1">…</ROW>
					// leaves <ROW RADIO="1"></ROW>.
					userFlg = false;
					// iExec starts at 1 for each row and drops to -1 at the first failed
					// condition, so a row with none of the listed attributes matches at once.
					iExec = 1;

					int idxAttr;
					for(idxAttr=0; idxAttr < attrArray.Length; idxAttr++)
					{
						// Presence is decided by a substring search of the tag text, not by
						// looking the attribute up.
						if(excTag.IndexOf(attrArray[idxAttr]) != -1)
						{
							//読み込んだ条件をXMLの同パスと比較を行う
							System.Xml.XmlNodeList xnList = xmldoc.SelectNodes("/PP/Balloon/" + attrArray[idxAttr]);
							// A RADIO condition holds when the radio button at the given index on
							// the current panel is checked, e.g. RADIO="1" needs
							// rdoCollection[1].Checked. Only panels 3, 9, 22 and 23 have such
							// checks.
							if(attrArray[idxAttr]=="RADIO")
							{
								// An index beyond the panel's rdoCollection throws and ends in the
								// catch with -1.
								int iRadio = int.Parse(objList.Item(0).ChildNodes.Item(idxParent).Attributes[attrArray[idxAttr]].InnerText);
								switch(_nowPanelIndex)
								{
									case 3:
									{
										PANEL003 iPanel003 = (PANEL003)bsControl;
										if(!iPanel003.rdoCollection[iRadio].Checked)
											iExec = -1;
										break;
									}
									case 9:
									{
										PANEL009 iPanel009 = (PANEL009)bsControl;
										if(!iPanel009.rdoCollection[iRadio].Checked)
											iExec = -1;
										break;
									}
									case 22:
									{
										PANEL022 iPanel022 = (PANEL022)bsControl;
										if(!iPanel022.rdoCollection[iRadio].Checked)
											iExec = -1;
										break;
									}
									case 23:
									{
										PANEL023 iPanel023 = (PANEL023)bsControl;
										if(!iPanel023.rdoCollection[iRadio].Checked)
											iExec = -1;
										break;
									}
									// Any other current panel, including 0 at the MESBLN start,
									// makes a RADIO row end the whole lookup with -1 rather than
									// just fail that row.
									default:
									{
										return -1;
									}
								}
							}
							else if(attrArray[idxAttr]=="UsetID")
								userFlg = true;
							else if(objList.Item(0).ChildNodes.Item(idxParent).Attributes[attrArray[idxAttr]].InnerText != xnList.Item(0).InnerText)
								iExec = -1;

							// Conditions other than RADIO and UsetID (Support, ProcessID) compare
							// the row's attribute text exactly with the first /PP/Balloon node of
							// the same name; the condition loop stops at the first one that fails.
							if(iExec == -1)
								break;
						}
					}

					// The first row that passed every condition is kept and later rows are not
					// checked, so the row order in the file sets priority.
					if(iExec == 1)
					{
						iMatchRow = idxParent;
						break;
					}
				}
				// Only the document variable is cleared here; objList still holds nodes of that
				// document and is used below.
				xmldoc = null;

				//**************************
				//アクション判定処理
				//**************************
				//規定の条件に該当したパネルが次のパネルになります
				if(iExec == 1)
				{
					// iExec is 1 here only when a row matched; with no rows it is still 0, and
					// when every row failed it is -1, both of which lead to -1. iNextPanel starts
					// at 0.
					int iNextPanel = 0;
					string uid = null, se = null;
					// numFlg gates the recording step below; it is cleared only in the panel 41
					// branch, when either of its checks fails.
					bool numFlg = true;
					//最終行処理
					if(objList.Item(0).ChildNodes.Item(iMatchRow).FirstChild.Attributes[panel].InnerText == "CLOSE")
					{
						// CLOSE in the first child's PANEL attribute ends the wizard by returning
						// 0 to Panel_Ready. Otherwise the value, e.g. PANEL041, has PANEL removed
						// and is parsed to 41; text that is not then an integer throws, and the
						// catch returns -1.
						iNextPanel = 0;
					}
					else
					{
						//ユーザＩＤ有りの場合の追加処理
						if(userFlg)
						{
							// Validation exists only for panels 41, 51, 611 and 612. On failure
							// iNextPanel is set to the current panel, so Panel_Ready hides it and
							// shows the same panel again with its error label filled. Any other
							// panel leaves iNextPanel at 0.
							switch(_nowPanelIndex)
							{
								case 41:
								{
									PANEL041 sPanel041 = (PANEL041)bsControl;
									// ユーザーＩＤエラー初期化
									sPanel041.userNoErr.Text = null;
									// サポート終了日付エラー初期化
									sPanel041.supportEndErr.Text = null;
									//　コントロール格納
									uid = sPanel041.UserID_Data;
									// SupportEnd_Data is split at spaces and only the part before
									// the first space is checked as a date, while the full string
									// is what SupportEND later records.
									se = sPanel041.SupportEnd_Data;
									char[] stSeparator = new char[]{' '};
									string[] seArray = se.Split(stSeparator);
									//ユーザID妥当性チェック用
									if(!Check_InputData(uid,"UserID", sPanel041.proIdTBox.MaxLength))
									{
										//ユーザーＩＤ内容が不正な場合は失敗、
										numFlg = false;
										sPanel041.userNoErr.Text = "お客様番号入力情報が不正です。";
										iNextPanel = 41;
									}
									//サポート終了日付妥当性チェック用
									if(!Check_InputData(seArray[0],"SupportEnd", 0))
									{
										//サポート終了日付が不正な場合は失敗
										numFlg = false;
										sPanel041.supportEndErr.Text = "サポート終了日入力情報が不正です。";
										// Both checks run even when the first fails, so both error
										// labels can be set at once; iNextPanel 41 keeps the user
										// on this panel.
										iNextPanel = 41;
									}
									if(!numFlg)
									{
										break;
									}

									//次に処理すべきプロンプトを取得
									iNextPanel = int.Parse(objList.Item(0).ChildNodes.Item(iMatchRow).FirstChild.Attributes[panel].InnerText.Replace(panel,""));
									break;
								}
								case 51:
								{
									//　コントロール格納
									PANEL051 sPanel051 = (PANEL051)bsControl;
									// Panel 51 checks only the user ID; a failed check fills the
									// panel's error label and makes 51 the next panel, so the same
									// panel is shown again.
									uid = sPanel051.UserID_Data;
									//ユーザID妥当性チェック用
									if(!Check_InputData(uid,"UserID", sPanel051.proIdTBox.MaxLength))
									{
										//ユーザーＩＤ内容が不正な場合は失敗、
										sPanel051.userIdErr.Text = "お客様番号入力情報が不正です。";
										iNextPanel = 51;
										break;
									}
									//次に処理すべきプロンプトを取得
									iNextPanel = int.Parse(objList.Item(0).ChildNodes.Item(iMatchRow).FirstChild.Attributes[panel].InnerText.Replace(panel,""));
									break;
								}
								case 611:
								{
									//　コントロール格納
									PANEL611 sPanel611 = (PANEL611)bsControl;
									// Panels 611 and 612 follow the same single check as 51, each
									// with its own error label and its own number as the retry
									// target.
									uid = sPanel611.UserID_Data;
									//ユーザID妥当性チェック用
									if(!Check_InputData(uid,"UserID", sPanel611.proIdTBox.MaxLength))
									{
										//ユーザーＩＤ内容が不正な場合は失敗、
										sPanel611.userIdErr.Text = "お客様番号入力情報が不正です。";
										iNextPanel = 611;
										break;
									}
									//次に処理すべきプロンプトを取得
									iNextPanel = int.Parse(objList.Item(0).ChildNodes.Item(iMatchRow).FirstChild.Attributes[panel].InnerText.Replace(panel,""));
									break;
								}
								case 612:
								{
									//　コントロール格納
									PANEL612 sPanel612 = (PANEL612)bsControl;
									uid = sPanel612.UserID_Data;
									//ユーザID妥当性チェック用
									if(!Check_InputData(uid,"UserID", sPanel612.proIdTBox.MaxLength))
									{
										//ユーザーＩＤ内容が不正な場合は失敗、
										sPanel612.userIdErr.Text = "お客様番号入力情報が不正です。";
										iNextPanel = 612;
										break;
									}
									//次に処理すべきプロンプトを取得
									iNextPanel = int.Parse(objList.Item(0).ChildNodes.Item(iMatchRow).FirstChild.Attributes[panel].InnerText.Replace(panel,""));
									break;
								}
								default:
								{
									break;
								}
							}
						}
						else
						{
							//次に処理すべきプロンプトを取得
							iNextPanel = int.Parse(objList.Item(0).ChildNodes.Item(iMatchRow).FirstChild.Attributes[panel].InnerText.Replace(panel,""));
						}
					}
					//入力内容が正しい場合のみ記録
					if(numFlg)
					{
						//StopにはSYSTEM TimeをstopSupportはSE - 今日の日付で処理を記録
						string stWk = objList.Item(0).ChildNodes.Item(iMatchRow).InnerXml;
						char[] stSeparator = new char[]{' '};
						// The matched row's InnerXml is split on spaces, and each token holding
						// '=' is cut back to the text before it, so a token ontimer="30" becomes
						// ontimer and is compared with the names in aryNode. Tokens without '='
						// are skipped.
						string[] strArray = stWk.Split(stSeparator);

						for(int idxToken=0; idxToken < strArray.Length; idxToken++)
						{
							int idxEqual = 0;
							int length = 0;
							idxEqual = strArray[idxToken].IndexOf('=');
							if(idxEqual != -1)
							{
							
								// length counts the characters from '=' to the end: ontimer="30"
								// has 12 characters with '=' at index 7, so length is 12 - 7 = 5
								// and Remove(7,5) leaves ontimer.
								length = strArray[idxToken].Length - idxEqual;
								if(length == -1)
									return -1;
								strArray[idxToken] = strArray[idxToken].Remove(idxEqual, length);
								// iExec is reused as the loop counter here, so after this point it
								// no longer holds the match flag; only iNextPanel is returned.
								for(iExec=0; iExec<aryNode.Length; iExec++)
								{
									if(strArray[idxToken] == aryNode[iExec])
									{
										if(aryNode[iExec] == "STOP")
										{
											// STOP records the current local time, as
											// current-culture DateTime text, under
											// /PP/Balloon/STOP; ontimer for panels 8, 11, 12 and
											// 131 counts days from the STOP value it reads back.
											string stStop = System.DateTime.Now.ToString();
											if(!CommonFunctionS.Write_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Balloon/" + aryNode[iExec], stStop))
												return -1;
										}
										else if(aryNode[iExec] == "UserID")
										{
											// UserID records uid, the ID read from the input panel
											// in the checks above.
											if(!CommonFunctionS.Write_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Balloon/" + aryNode[iExec], uid))
												return -1;
										}
										else if(aryNode[iExec] == "SupportEND")
										{
											// SupportEND records se as read from PANEL041's
											// SupportEnd_Data, including any time part after the
											// space.
											if(!CommonFunctionS.Write_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Balloon/" + aryNode[iExec], se))
												return -1;
										}
										else if(aryNode[iExec] == "ontimer")
										{
											// ontimer is turned into a time: by default the
											// current time; for panel 42 the stored SupportEND
											// date minus the attribute's days; for 131, 8, 11 and
											// 12 the stored STOP time plus those days. Cases 9 and
											// 10 keep the current time.
											DateTime dtTmp = System.DateTime.Now;
											string stStop;
											switch(_nowPanelIndex)
											{
												//再表示
												case 42:
												{
													se = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Balloon/SupportEND");
													string[] seArray = se.Split(stSeparator);
													dtTmp = DateTime.Parse(seArray[0]);
													// Only the date part of SupportEND is parsed, so the
													// result is at midnight: a SupportEND day D with
													// ontimer="30" gives midnight of D minus 30 days.
													dtTmp = dtTmp.AddDays(-int.Parse(objList.Item(0).ChildNodes.Item(iMatchRow).FirstChild.Attributes[aryNode[iExec]].InnerText));
													break;
												}
												case 131:
												case 8:
												case 11:
												case 12:
												{
													//現在のSTOP時刻追加日
													stStop = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Balloon/STOP");
													dtTmp = DateTime.Parse(stStop);
													// The base is the STOP value read back from the
													// file: a STOP of 09:00 on some day with ontimer="7"
													// gives 09:00 seven days later.
													dtTmp = dtTmp.AddDays(int.Parse(objList.Item(0).ChildNodes.Item(iMatchRow).FirstChild.Attributes[aryNode[iExec]].InnerText));
													break;
												}
												//満了案内
												case 9:
												{
													//現在の時間を記録
													break;
												}
												//完了
												case 10:
												{
													//現在の時間を記録
													break;
												}
											}
											// The chosen time is stored as DateTime.ToString text,
											// the same form Panel_Ready later reads into onTime
											// with DateTime.Parse.
											if(!CommonFunctionS.Write_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Balloon/" + aryNode[iExec], dtTmp.ToString()))
												return -1;
										}
										else if(!CommonFunctionS.Write_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Balloon/" + aryNode[iExec], objList.Item(0).ChildNodes.Item(iMatchRow).FirstChild.Attributes[aryNode[iExec]].InnerText))
										{
											// Any other recognised name (ProcessID, ENDFL,
											// Support) copies the first child's attribute of that
											// name into /PP/Balloon unchanged; a failed write
											// makes the whole lookup return -1.
											return -1;
										}
									}
								}
							}
						}
					}
					// When numFlg is false the recording step was skipped and this is the current
					// panel's own number, 41, so Panel_Ready shows that panel again.
					return iNextPanel;
				}
				else
				{
					return -1;
				}
			}
			catch
			{
				return -1;
			}
		}

		//**********************************************************************************
		/// <summary>
		/// 終了状態設定
		/// </summary>
		//**********************************************************************************
		private void End_Proc()
		{
			// Hides the tray icon, then closes the form; the completion path, the timer tick and
			// the icon click all end here after recording their mode.
			try
			{
				// 通知アイコンを非表示にしてダイアログを閉じる
				notifyIcon1.Visible = false;
				this.Close();
			}
			catch
			{
				CommonFunctionS.Error_Proc();
			}
		}

		//**********************************************************************************
		/// <summary>
		/// 入力チェック
		/// </summary>
		/// <param name="inputData">入力データ</param>
		/// <param name="inputPrm">入力パラメータ</param>
		/// <param name="maxLen">入力文字制限</param>
		/// <returns>エラーの場合false</returns>
		//**********************************************************************************
		private bool Check_InputData(string inputData, string inputPrm, int maxLen)
		{
			// Returns false for unacceptable input; inputPrm picks the rule, and a value other
			// than UserID or SupportEnd passes without any check.
			try
			{
				double output = 0;
				switch(inputPrm)
				{
					case "UserID":
					{
						// UserID must parse as a number with NumberStyles.Any in the invariant
						// culture: 12345 and 1,234 pass, while 12a and an empty string fail.
						if(!double.TryParse(inputData, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out output))
						{
							return false;
						}
						break;
					}
					case "SupportEnd":
					{
						DateTime OutDateTime;
						try
						{
							OutDateTime = DateTime.Parse(inputData);
						}
						catch
						{
							return false;
						}
						// SupportEnd must be a readable date in the years 2000 to 2999 that has
						// not yet passed; a date of today parses to midnight, so it already fails
						// once the day has begun.
						if(OutDateTime.Year < 2000 || OutDateTime.Year >=3000)
							return false;

						//サポート終了日が過ぎている場合はエラー
						if(DateTime.Now > OutDateTime)
							return false;
						break;
					}
				}
			}
			catch
			{
				// An exception outside the date parse closes the whole form from here, unlike the
				// inner catch, which only returns false.
				CommonFunctionS.Error_Proc();
				this.Close();
				return false;
			}
			return true;
		}

		//*******************************************************************
		//パネル(パネル001)準備
		//*******************************************************************
		private void P001_Ready()
		{
			// Builds the panel and fills each label from /PP/Message/MES001/L0, L1 and so on,
			// because the name PANEL001 minus its first five characters gives 001. It then sets
			// the caption from TITLE, centres the panel and wires its buttons before adding it.
			// Text equal to XML_Read_Error counts as a failed read and closes the form before the
			// panel is added.
			try
			{
				//パネルインスタンス取得
				PANEL001 iPanel001 = new PANEL001();
				//*****メッセージ取得*******
				for(int num=0; num < iPanel001.lblMsg.Length; num++)
				{
					// メッセージ格納
					iPanel001.lblMsg[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel001.Name.Remove(0,5) + "/L" + num.ToString());
					// 読み込み失敗
					if(iPanel001.lblMsg[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				// 表題を格納 - パネルのタイトル箇所にメッセージを記入
				this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel001.Name.Remove(0,5) + "/TITLE");
				// 読み込み失敗
				if(this.Text == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//********************************************
				//すべてのメッセージを開いた後に位置途標準有利位置を決定
				//********************************************
				iPanel001.Left = this.ClientSize.Width / 2 - iPanel001.Width / 2;
				// Centring uses integer halves of the 504×445 client area: a 480×400 panel gets
				// Left 252 - 240 = 12 and Top 222 - 200 = 22.
				iPanel001.Top = this.ClientSize.Height / 2 - iPanel001.Height / 2;
				// メッセージ開き
				if(iPanel001.nextBtn != null)
					iPanel001.nextBtn.Click += new System.EventHandler(this.NextButton_Click);
				// Each handler is attached only if the panel has that button; all panels share the
				// same three handlers, which act on _nowPanelIndex rather than on the sender.
				if(iPanel001.backBtn != null)
					iPanel001.backBtn.Click += new System.EventHandler(this.BackButton_Click);
				if(iPanel001.cancelBtn != null)
					iPanel001.cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);

				//********************************************
				//現在表示可能なパネルの名前を取得し
				//現在のパネルの名前を次のパネルの名前に代替えする
				//********************************************
				//画面にパネルを表示
				this.Controls.Add(iPanel001);
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//*******************************************************************
		//パネル(パネル003)準備
		//*******************************************************************
		private void P003_Ready()
		{
			// Same steps as P001, plus the radio texts: option n reads /PP/Message/MES003/Cn, and
			// these are the buttons that RADIO conditions in Get_NextPanelNo test by index.
			try
			{
				//パネルインスタンス取得
				PANEL003 iPanel003 = new PANEL003();

				//*****メッセージ取得*******
				// プロンプトメッセージを格納
				int num=0;
				for(num=0; num < iPanel003.lblMsg.Length; num++)
				{
					// メッセージ格納
					iPanel003.lblMsg[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel003.Name.Remove(0,5) + "/L" + num.ToString());
					// 読み込み失敗
					if(iPanel003.lblMsg[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				// 表題を格納 - パネルのタイトル箇所にメッセージを記入
				this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel003.Name.Remove(0,5) + "/TITLE");
				// 読み込み失敗
				if(this.Text == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//グループ配列と配置する場所の調整
				iPanel003.Left = this.ClientSize.Width / 2 - iPanel003.Width / 2;
				iPanel003.Top = this.ClientSize.Height / 2 - iPanel003.Height / 2;

				// 選択ボタンメッセージを格納
				for(num=0; num < iPanel003.rdoCollection.Length; num++)
				{
					// num is reused from the label loop but restarts at 0, so C0 belongs to
					// rdoCollection[0].
					iPanel003.rdoCollection[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel003.Name.Remove(0,5) + "/C" + num.ToString());
					// 読み込み失敗
					if(iPanel003.rdoCollection[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				//状態監視ボタンに機能を設定
				if(iPanel003.nextBtn != null)
					iPanel003.nextBtn.Click += new System.EventHandler(this.NextButton_Click);
				if(iPanel003.backBtn != null)
					iPanel003.backBtn.Click += new System.EventHandler(this.BackButton_Click);
				if(iPanel003.cancelBtn != null)
					iPanel003.cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);
				//********************************************
				//現在表示可能なパネルの名前を取得し
				//現在のパネルの名前を次のパネルの名前に代替えする
				//********************************************
				//画面にパネルを表示
				this.Controls.Add(iPanel003);
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//*******************************************************************
		//パネル(パネル007)準備
		//*******************************************************************
		private void P007_Ready()
		{
			// Panel 7 is one of the panels whose completion records OTHER as the contract in
			// Panel_Ready; here it gets only its labels, caption, position and buttons.
			try
			{
				//パネルインスタンス取得
				PANEL007 iPanel007 = new PANEL007();
				//*****メッセージ取得*******
				for(int num=0; num < iPanel007.lblMsg.Length; num++)
				{
					// メッセージ格納
					iPanel007.lblMsg[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel007.Name.Remove(0,5) + "/L" + num.ToString());
					// 読み込み失敗
					if(iPanel007.lblMsg[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				// 表題を格納 - パネルのタイトル箇所にメッセージを記入
				this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel007.Name.Remove(0,5) + "/TITLE");
				// 読み込み失敗
				if(this.Text == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//********************************************
				//すべてのメッセージを開いた後に位置途標準有利位置を決定
				//********************************************
				iPanel007.Left = this.ClientSize.Width / 2 - iPanel007.Width / 2;
				iPanel007.Top = this.ClientSize.Height / 2 - iPanel007.Height / 2;
				// メッセージ開き
				if(iPanel007.nextBtn != null)
					iPanel007.nextBtn.Click += new System.EventHandler(this.NextButton_Click);
				if(iPanel007.backBtn != null)
					iPanel007.backBtn.Click += new System.EventHandler(this.BackButton_Click);
				if(iPanel007.cancelBtn != null)
					iPanel007.cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);

				//********************************************
				//現在表示可能なパネルの名前を取得し
				//現在のパネルの名前を次のパネルの名前に代替えする
				//********************************************
				//画面にパネルを表示
				this.Controls.Add(iPanel007);
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//*******************************************************************
		//パネル(パネル008)準備
		//*******************************************************************
		private void P008_Ready()
		{
			// Panel 8's completion schedules the timed close and hides the form; its setup here is
			// the plain label, caption, position and button wiring.
			try
			{
				//パネルインスタンス取得
				PANEL008 iPanel008 = new PANEL008();

				//*****メッセージ取得*******
				for(int num=0; num < iPanel008.lblMsg.Length; num++)
				{
					// メッセージ格納
					iPanel008.lblMsg[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel008.Name.Remove(0,5) + "/L" + num.ToString());
					// 読み込み失敗
					if(iPanel008.lblMsg[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				// 表題を格納 - パネルのタイトル箇所にメッセージを記入
				this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel008.Name.Remove(0,5) + "/TITLE");
				// 読み込み失敗
				if(this.Text == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//パネル位置調整
				iPanel008.Left = this.ClientSize.Width / 2 - iPanel008.Width / 2;
				iPanel008.Top = this.ClientSize.Height / 2 - iPanel008.Height / 2;
				// メッセージ開き
				if(iPanel008.nextBtn != null)
					iPanel008.nextBtn.Click += new System.EventHandler(this.NextButton_Click);
				if(iPanel008.backBtn != null)
					iPanel008.backBtn.Click += new System.EventHandler(this.BackButton_Click);
				if(iPanel008.cancelBtn != null)
					iPanel008.cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);
				//********************************************
				//現在表示可能なパネルの名前を取得し
				//現在のパネルの名前を次のパネルの名前に代替えする
				//********************************************
				//画面にパネルを表示
				this.Controls.Add(iPanel008);
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//*******************************************************************
		//パネル(パネル009)準備
		//*******************************************************************
		private void P009_Ready()
		{
			// Like P003 it loads radio texts, which RADIO rows for panel 9 test, and it also sets
			// the support link text from the operating system's serial number.
			try
			{
				//パネルインスタンス取得
				PANEL009 iPanel009 = new PANEL009();

				//*****メッセージ取得*******
				// プロンプトメッセージを格納
				int num=0;
				for(num=0; num < iPanel009.lblMsg.Length; num++)
				{
					// メッセージ格納
					iPanel009.lblMsg[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel009.Name.Remove(0,5) + "/L" + num.ToString());
					// 読み込み失敗
					if(iPanel009.lblMsg[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				// 表題を格納 - パネルのタイトル箇所にメッセージを記入
				this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel009.Name.Remove(0,5) + "/TITLE");
				// 読み込み失敗
				if(this.Text == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//グループ配列と配置する場所の調整
				iPanel009.Left = this.ClientSize.Width / 2 - iPanel009.Width / 2;
				iPanel009.Top = this.ClientSize.Height / 2 - iPanel009.Height / 2;

				// 選択ボタンメッセージを格納
				for(num=0; num < iPanel009.rdoCollection.Length; num++)
				{
					iPanel009.rdoCollection[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel009.Name.Remove(0,5) + "/C" + num.ToString());
					// 読み込み失敗
					if(iPanel009.rdoCollection[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}

				////＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊サポートページURL変換機能
				//パネルがサポートページリンクを保有している場合
				//プリインのOSデータポケットを読み取ってOEMかどうかを調べ、OEMの場合はきちんとしたサポートURLへ
				//OEM以外の場合は擬似的サポートurlに
				//該当文字列を変換し、ラベルに表示
				using(ManagementObjectSearcher getOSInfo = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_OperatingSystem"))
				using(ManagementObjectCollection colOSInfo = getOSInfo.Get())
				foreach(ManagementObject objOSInfo in colOSInfo)
				using(objOSInfo)
				{
					// The WMI query reads SerialNumber of Win32_OperatingSystem; when it contains
					// OEM the link text comes from /PP/URL/OEM, otherwise from /PP/URL/ETC. If the
					// query returns several objects the last one decides, and each object is
					// disposed after use.
					if(objOSInfo["SerialNumber"].ToString().IndexOf("OEM") != -1)
					{
						iPanel009.lnkSupport.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/URL/OEM");
					}
					else
					{
						iPanel009.lnkSupport.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/URL/ETC");
					}
					// 読み込み失敗
					if(iPanel009.lnkSupport.Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				//＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊

				//状態監視ボタンに機能を設定
				if(iPanel009.nextBtn != null)
					iPanel009.nextBtn.Click += new System.EventHandler(this.NextButton_Click);
				if(iPanel009.backBtn != null)
					iPanel009.backBtn.Click += new System.EventHandler(this.BackButton_Click);
				if(iPanel009.cancelBtn != null)
					iPanel009.cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);
				//********************************************
				//現在表示可能なパネルの名前を取得し
				//現在のパネルの名前を次のパネルの名前に代替えする
				//********************************************
				//画面にパネルを表示
				this.Controls.Add(iPanel009);
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//*******************************************************************
		//パネル(パネル010)準備
		//*******************************************************************
		private void P010_Ready()
		{
			// Panel 10 needs only labels, caption, position and buttons; an ontimer recorded when
			// leaving panel 10 holds the current time.
			try
			{
				//パネルインスタンス取得
				PANEL010 iPanel010 = new PANEL010();
				//*****メッセージ取得*******
				for(int num=0; num < iPanel010.lblMsg.Length; num++)
				{
					// メッセージ格納
					iPanel010.lblMsg[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel010.Name.Remove(0,5) + "/L" + num.ToString());
					// 読み込み失敗
					if(iPanel010.lblMsg[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				// 表題を格納 - パネルのタイトル箇所にメッセージを記入
				this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel010.Name.Remove(0,5) + "/TITLE");
				// 読み込み失敗
				if(this.Text == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//********************************************
				//すべてのメッセージを開いた後に位置途標準有利位置を決定
				//********************************************
				iPanel010.Left = this.ClientSize.Width / 2 - iPanel010.Width / 2;
				iPanel010.Top = this.ClientSize.Height / 2 - iPanel010.Height / 2;
				// メッセージ開き
				if(iPanel010.nextBtn != null)
					iPanel010.nextBtn.Click += new System.EventHandler(this.NextButton_Click);
				if(iPanel010.backBtn != null)
					iPanel010.backBtn.Click += new System.EventHandler(this.BackButton_Click);
				if(iPanel010.cancelBtn != null)
					iPanel010.cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);

				//********************************************
				//現在表示可能なパネルの名前を取得し
				//現在のパネルの名前を次のパネルの名前に代替えする
				//********************************************
				//画面にパネルを表示
				this.Controls.Add(iPanel010);
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//*******************************************************************
		//パネル(パネル011)準備
		//*******************************************************************
		private void P011_Ready()
		{
			// Panel 11 carries the support link like panel 9, chosen by the same OEM check; an
			// ontimer recorded when leaving panel 11 counts days from the stored STOP time.
			try
			{
				//パネルインスタンス取得
				PANEL011 iPanel011 = new PANEL011();

				//*****メッセージ取得*******
				for(int num=0; num < iPanel011.lblMsg.Length; num++)
				{
					// メッセージ格納
					iPanel011.lblMsg[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel011.Name.Remove(0,5) + "/L" + num.ToString());
					// 読み込み失敗
					if(iPanel011.lblMsg[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				// 表題を格納 - パネルのタイトル箇所にメッセージを記入
				this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel011.Name.Remove(0,5) + "/TITLE");
				// 読み込み失敗
				if(this.Text == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//パネル位置調整
				iPanel011.Left = this.ClientSize.Width / 2 - iPanel011.Width / 2;
				iPanel011.Top = this.ClientSize.Height / 2 - iPanel011.Height / 2;

				////＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊サポートページURL変換機能
				//パネルがサポートページリンクを保有している場合
				//プリインのOSデータポケットを読み取ってOEMかどうかを調べ、OEMの場合はきちんとしたサポートURLへ
				//OEM以外の場合は擬似的サポートurlに
				//該当文字列を変換し、ラベルに表示
				using(ManagementObjectSearcher getOSInfo = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_OperatingSystem"))
				using(ManagementObjectCollection colOSInfo = getOSInfo.Get())
				foreach(ManagementObject objOSInfo in colOSInfo)
				using(objOSInfo)
				{
					// Same OEM or ETC choice as in P009; a failed read of either URL closes the
					// form, and the panel is not added.
					if(objOSInfo["SerialNumber"].ToString().IndexOf("OEM") != -1)
					{
						iPanel011.lnkSupport.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/URL/OEM");
					}
					else
					{
						iPanel011.lnkSupport.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/URL/ETC");
					}
					// 読み込み失敗
					if(iPanel011.lnkSupport.Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				//＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊
				// メッセージ開き
				if(iPanel011.nextBtn != null)
					iPanel011.nextBtn.Click += new System.EventHandler(this.NextButton_Click);
				if(iPanel011.backBtn != null)
					iPanel011.backBtn.Click += new System.EventHandler(this.BackButton_Click);
				if(iPanel011.cancelBtn != null)
					iPanel011.cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);
				//********************************************
				//現在表示可能なパネルの名前を取得し
				//現在のパネルの名前を次のパネルの名前に代替えする
				//********************************************
				//画面にパネルを表示
				this.Controls.Add(iPanel011);
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//*******************************************************************
		//パネル(パネル012)準備
		//*******************************************************************
		private void P012_Ready()
		{
			// Panel 12 shares panel 8's completion, a timed close with the tray icon, and panel
			// 11's support link setup.
			try
			{
				//パネルインスタンス取得
				PANEL012 iPanel012 = new PANEL012();

				//*****メッセージ取得*******
				for(int num=0; num < iPanel012.lblMsg.Length; num++)
				{
					// メッセージ格納
					iPanel012.lblMsg[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel012.Name.Remove(0,5) + "/L" + num.ToString());
					// 読み込み失敗
					if(iPanel012.lblMsg[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				// 表題を格納 - パネルのタイトル箇所にメッセージを記入
				this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel012.Name.Remove(0,5) + "/TITLE");
				// 読み込み失敗
				if(this.Text == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//パネル位置調整
				iPanel012.Left = this.ClientSize.Width / 2 - iPanel012.Width / 2;
				iPanel012.Top = this.ClientSize.Height / 2 - iPanel012.Height / 2;

				////＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊サポートページURL変換機能
				//パネルがサポートページリンクを保有している場合
				//プリインのOSデータポケットを読み取ってOEMかどうかを調べ、OEMの場合はきちんとしたサポートURLへ
				//OEM以外の場合は擬似的サポートurlに
				//該当文字列を変換し、ラベルに表示
				using(ManagementObjectSearcher getOSInfo = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_OperatingSystem"))
				using(ManagementObjectCollection colOSInfo = getOSInfo.Get())
				foreach(ManagementObject objOSInfo in colOSInfo)
				using(objOSInfo)
				{
					if(objOSInfo["SerialNumber"].ToString().IndexOf("OEM") != -1)
					{
						iPanel012.lnkSupport.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/URL/OEM");
					}
					else
					{
						iPanel012.lnkSupport.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/URL/ETC");
					}
					// 読み込み失敗
					if(iPanel012.lnkSupport.Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				//＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊
				// メッセージ開き
				if(iPanel012.nextBtn != null)
					iPanel012.nextBtn.Click += new System.EventHandler(this.NextButton_Click);
				if(iPanel012.backBtn != null)
					iPanel012.backBtn.Click += new System.EventHandler(this.BackButton_Click);
				if(iPanel012.cancelBtn != null)
					iPanel012.cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);
				//********************************************
				//現在表示可能なパネルの名前を取得し
				//現在のパネルの名前を次のパネルの名前に代替えする
				//********************************************
				//画面にパネルを表示
				this.Controls.Add(iPanel012);
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//*******************************************************************
		//パネル(パネル021)準備
		//*******************************************************************
		private void P021_Ready()
		{
			// Besides the usual setup, panel 21 shows the stored support end date split into year,
			// month and day labels.
			try
			{
				//パネルインスタンス取得
				PANEL021 iPanel021 = new PANEL021();

				//*****メッセージ取得*******
				for(int num=0; num < iPanel021.lblMsg.Length; num++)
				{
					// メッセージ格納
					iPanel021.lblMsg[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel021.Name.Remove(0,5) + "/L" + num.ToString());
					// 読み込み失敗
					if(iPanel021.lblMsg[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				// 表題を格納 - パネルのタイトル箇所にメッセージを記入
				this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel021.Name.Remove(0,5) + "/TITLE");
				// 読み込み失敗
				if(this.Text == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//パネル位置調整
				iPanel021.Left = this.ClientSize.Width / 2 - iPanel021.Width / 2;
				iPanel021.Top = this.ClientSize.Height / 2 - iPanel021.Height / 2;
				// メッセージ開き
				if(iPanel021.nextBtn != null)
					iPanel021.nextBtn.Click += new System.EventHandler(this.NextButton_Click);
				if(iPanel021.backBtn != null)
					iPanel021.backBtn.Click += new System.EventHandler(this.BackButton_Click);
				if(iPanel021.cancelBtn != null)
					iPanel021.cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);

				//********************************************
				//現在表示可能なパネルの名前を取得し
				//サポート終了日付記録を探して、配置
				//********************************************
				string se = "";
				// SupportEND is read from /PP/Balloon, the node that Get_NextPanelNo fills from
				// panel 41's input.
				se = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Balloon/SupportEND");
				// 読み込み失敗
				if(se == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				char[] stSeparator = new char[]{' '};
				string[] seArray = se.Split(stSeparator);
				string[] wkArray;
				stSeparator = new char[]{'/'};
				// The value is cut at the first space and then at '/': text of the form yyyy/MM/dd
				// hh:mm:ss gives yyyy, MM and dd. A date with fewer than three '/' parts makes
				// wkArray[1] or wkArray[2] throw, which ends in the catch.
				wkArray = seArray[0].Split(stSeparator);

				//サポート終了日付取得
				iPanel021.yearLabel.Text = wkArray[0];
				iPanel021.monthLabel.Text = wkArray[1];
				iPanel021.dayLabel.Text = wkArray[2];

				//********************************************
				//現在表示可能なパネルの名前を取得し
				//現在のパネルの名前を次のパネルの名前に代替えする
				//********************************************
				//画面にパネルを表示
				this.Controls.Add(iPanel021);
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//*******************************************************************
		//パネル(パネル022)準備
		//*******************************************************************
		private void P022_Ready()
		{
			// Panel 22 is another radio page: its options read C0, C1 and so on, and RADIO rows
			// for panel 22 test them.
			try
			{
				//パネルインスタンス取得
				PANEL022 iPanel022 = new PANEL022();

				//*****メッセージ取得*******
				// プロンプトメッセージを格納
				int num=0;
				for(num=0; num < iPanel022.lblMsg.Length; num++)
				{
					// メッセージ格納
					iPanel022.lblMsg[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel022.Name.Remove(0,5) + "/L" + num.ToString());
					// 読み込み失敗
					if(iPanel022.lblMsg[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				// 表題を格納 - パネルのタイトル箇所にメッセージを記入
				this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel022.Name.Remove(0,5) + "/TITLE");
				// 読み込み失敗
				if(this.Text == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//グループ配列と配置する場所の調整
				iPanel022.Left = this.ClientSize.Width / 2 - iPanel022.Width / 2;
				iPanel022.Top = this.ClientSize.Height / 2 - iPanel022.Height / 2;

				// 選択ボタンメッセージを格納
				for(num=0; num < iPanel022.rdoCollection.Length; num++)
				{
					iPanel022.rdoCollection[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel022.Name.Remove(0,5) + "/C" + num.ToString());
					// 読み込み失敗
					if(iPanel022.rdoCollection[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				//状態監視ボタンに機能を設定
				if(iPanel022.nextBtn != null)
					iPanel022.nextBtn.Click += new System.EventHandler(this.NextButton_Click);
				if(iPanel022.backBtn != null)
					iPanel022.backBtn.Click += new System.EventHandler(this.BackButton_Click);
				if(iPanel022.cancelBtn != null)
					iPanel022.cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);
				//********************************************
				//現在表示可能なパネルの名前を取得し
				//現在のパネルの名前を次のパネルの名前に代替えする
				//********************************************
				//画面にパネルを表示
				this.Controls.Add(iPanel022);
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//*******************************************************************
		//パネル(パネル023)準備
		//*******************************************************************
		private void P023_Ready()
		{
			// Panel 23 is a radio page and, with panel 3, one of the two targets whose arrival
			// from an input panel makes Panel_Ready call UserData_Init on the panel left.
			try
			{
				//パネルインスタンス取得
				PANEL023 iPanel023 = new PANEL023();

				//*****メッセージ取得*******
				// プロンプトメッセージを格納
				int num=0;
				for(num=0; num < iPanel023.lblMsg.Length; num++)
				{
					// メッセージ格納
					iPanel023.lblMsg[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel023.Name.Remove(0,5) + "/L" + num.ToString());
					// 読み込み失敗
					if(iPanel023.lblMsg[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				// 表題を格納 - パネルのタイトル箇所にメッセージを記入
				this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel023.Name.Remove(0,5) + "/TITLE");
				// 読み込み失敗
				if(this.Text == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//グループ配列と配置する場所の調整
				iPanel023.Left = this.ClientSize.Width / 2 - iPanel023.Width / 2;
				iPanel023.Top = this.ClientSize.Height / 2 - iPanel023.Height / 2;

				// 選択ボタンメッセージを格納
				for(num=0; num < iPanel023.rdoCollection.Length; num++)
				{
					iPanel023.rdoCollection[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel023.Name.Remove(0,5) + "/C" + num.ToString());
					// 読み込み失敗
					if(iPanel023.rdoCollection[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}

				//状態監視ボタンに機能を設定
				if(iPanel023.nextBtn != null)
					iPanel023.nextBtn.Click += new System.EventHandler(this.NextButton_Click);
				if(iPanel023.backBtn != null)
					iPanel023.backBtn.Click += new System.EventHandler(this.BackButton_Click);
				if(iPanel023.cancelBtn != null)
					iPanel023.cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);
				//********************************************
				//現在表示可能なパネルの名前を取得し
				//現在のパネルの名前を次のパネルの名前に代替えする
				//********************************************
				//画面にパネルを表示
				this.Controls.Add(iPanel023);
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//*******************************************************************
		//パネル(パネル041)準備
		//*******************************************************************
		private void P041_Ready()
		{
			// Panel 41 is the input panel whose user ID and support end date Get_NextPanelNo
			// checks when a user-ID row matches; here it gets only the standard setup.
			try
			{
				//パネルインスタンス取得
				PANEL041 iPanel041 = new PANEL041();

				//*****メッセージ取得*******
				for(int num=0; num < iPanel041.lblMsg.Length; num++)
				{
					// メッセージ格納
					iPanel041.lblMsg[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel041.Name.Remove(0,5) + "/L" + num.ToString());
					// 読み込み失敗
					if(iPanel041.lblMsg[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				// 表題を格納 - パネルのタイトル箇所にメッセージを記入
				this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel041.Name.Remove(0,5) + "/TITLE");
				// 読み込み失敗
				if(this.Text == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//********************************************
				//すべてのメッセージを開いた後に位置途標準有利位置を決定
				//********************************************
				iPanel041.Left = this.ClientSize.Width / 2 - iPanel041.Width / 2;
				iPanel041.Top = this.ClientSize.Height / 2 - iPanel041.Height / 2;
				// メッセージ開き
				if(iPanel041.nextBtn != null)
					iPanel041.nextBtn.Click += new System.EventHandler(this.NextButton_Click);
				if(iPanel041.backBtn != null)
					iPanel041.backBtn.Click += new System.EventHandler(this.BackButton_Click);
				if(iPanel041.cancelBtn != null)
					iPanel041.cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);

				//********************************************
				//現在表示可能なパネルの名前を取得し
				//現在のパネルの名前を次のパネルの名前に代替えする
				//********************************************
				//画面にパネルを表示
				this.Controls.Add(iPanel041);
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//*******************************************************************
		//パネル(パネル042)準備
		//*******************************************************************
		private void P042_Ready()
		{
			// Panel 42's completion records PPSPACK as the contract, and its ontimer counts back
			// from SupportEND. It also gets the support link, chosen after its buttons are wired,
			// unlike panels 9, 11 and 12.
			try
			{
				//パネルインスタンス取得
				PANEL042 iPanel042 = new PANEL042();

				//*****メッセージ取得*******
				for(int num=0; num < iPanel042.lblMsg.Length; num++)
				{
					// メッセージ格納
					iPanel042.lblMsg[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel042.Name.Remove(0,5) + "/L" + num.ToString());
					// 読み込み失敗
					if(iPanel042.lblMsg[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				// 表題を格納 - パネルのタイトル箇所にメッセージを記入
				this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel042.Name.Remove(0,5) + "/TITLE");
				// 読み込み失敗
				if(this.Text == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//********************************************
				//すべてのメッセージを開いた後に位置途標準有利位置を決定
				//********************************************
				iPanel042.Left = this.ClientSize.Width / 2 - iPanel042.Width / 2;
				iPanel042.Top = this.ClientSize.Height / 2 - iPanel042.Height / 2;
				// メッセージ開き
				if(iPanel042.nextBtn != null)
					iPanel042.nextBtn.Click += new System.EventHandler(this.NextButton_Click);
				if(iPanel042.backBtn != null)
					iPanel042.backBtn.Click += new System.EventHandler(this.BackButton_Click);
				if(iPanel042.cancelBtn != null)
					iPanel042.cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);

				////＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊サポートページURL変換機能
				//パネルがサポートページリンクを保有している場合
				//プリインのOSデータポケットを読み取ってOEMかどうかを調べ、OEMの場合はきちんとしたサポートURLへ
				//OEM以外の場合は擬似的サポートurlに
				//該当文字列を変換し、ラベルに表示
				using(ManagementObjectSearcher getOSInfo = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_OperatingSystem"))
				using(ManagementObjectCollection colOSInfo = getOSInfo.Get())
				foreach(ManagementObject objOSInfo in colOSInfo)
				using(objOSInfo)
				{
					if(objOSInfo["SerialNumber"].ToString().IndexOf("OEM") != -1)
					{
						iPanel042.lnkSupport.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/URL/OEM");
					}
					else
					{
						iPanel042.lnkSupport.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/URL/ETC");
					}
					// 読み込み失敗
					if(iPanel042.lnkSupport.Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				//＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊
				//********************************************
				//現在表示可能なパネルの名前を取得し
				//現在のパネルの名前を次のパネルの名前に代替えする
				//********************************************
				//画面にパネルを表示
				this.Controls.Add(iPanel042);
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//*******************************************************************
		//パネル(パネル051)準備
		//*******************************************************************
		private void P051_Ready()
		{
			// Panel 51 is an input panel with a single user-ID check in Get_NextPanelNo; failing
			// that check keeps the user on 51.
			try
			{
				//パネルインスタンス取得
				PANEL051 iPanel051 = new PANEL051();

				//*****メッセージ取得*******
				for(int num=0; num < iPanel051.lblMsg.Length; num++)
				{
					// メッセージ格納
					iPanel051.lblMsg[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel051.Name.Remove(0,5) + "/L" + num.ToString());
					// 読み込み失敗
					if(iPanel051.lblMsg[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				// 表題を格納 - パネルのタイトル箇所にメッセージを記入
				this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel051.Name.Remove(0,5) + "/TITLE");
				// 読み込み失敗
				if(this.Text == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//********************************************
				//すべてのメッセージを開いた後に位置途標準有利位置を決定
				//********************************************
				iPanel051.Left = this.ClientSize.Width / 2 - iPanel051.Width / 2;
				iPanel051.Top = this.ClientSize.Height / 2 - iPanel051.Height / 2;
				// メッセージ開き
				if(iPanel051.nextBtn != null)
					iPanel051.nextBtn.Click += new System.EventHandler(this.NextButton_Click);
				if(iPanel051.backBtn != null)
					iPanel051.backBtn.Click += new System.EventHandler(this.BackButton_Click);
				if(iPanel051.cancelBtn != null)
					iPanel051.cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);

				//********************************************
				//現在表示可能なパネルの名前を取得し
				//現在のパネルの名前を次のパネルの名前に代替えする
				//********************************************
				//画面にパネルを表示
				this.Controls.Add(iPanel051);
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//*******************************************************************
		//パネル(パネル052)準備
		//*******************************************************************
		private void P052_Ready()
		{
			// Panel 52 completes with OTHER as the contract and shows the OEM or ETC support link.
			try
			{
				//パネルインスタンス取得
				PANEL052 iPanel052 = new PANEL052();

				//*****メッセージ取得*******
				for(int num=0; num < iPanel052.lblMsg.Length; num++)
				{
					// メッセージ格納
					iPanel052.lblMsg[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel052.Name.Remove(0,5) + "/L" + num.ToString());
					// 読み込み失敗
					if(iPanel052.lblMsg[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				// 表題を格納 - パネルのタイトル箇所にメッセージを記入
				this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel052.Name.Remove(0,5) + "/TITLE");
				// 読み込み失敗
				if(this.Text == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//********************************************
				//すべてのメッセージを開いた後に位置途標準有利位置を決定
				//********************************************
				iPanel052.Left = this.ClientSize.Width / 2 - iPanel052.Width / 2;
				iPanel052.Top = this.ClientSize.Height / 2 - iPanel052.Height / 2;

				////＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊サポートページURL変換機能
				//パネルがサポートページリンクを保有している場合
				//プリインのOSデータポケットを読み取ってOEMかどうかを調べ、OEMの場合はきちんとしたサポートURLへ
				//OEM以外の場合は擬似的サポートurlに
				//該当文字列を変換し、ラベルに表示
				using(ManagementObjectSearcher getOSInfo = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_OperatingSystem"))
				using(ManagementObjectCollection colOSInfo = getOSInfo.Get())
				foreach(ManagementObject objOSInfo in colOSInfo)
				using(objOSInfo)
				{
					if(objOSInfo["SerialNumber"].ToString().IndexOf("OEM") != -1)
					{
						iPanel052.lnkSupport.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/URL/OEM");
					}
					else
					{
						iPanel052.lnkSupport.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/URL/ETC");
					}
					// 読み込み失敗
					if(iPanel052.lnkSupport.Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				//＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊
				// メッセージ開き
				if(iPanel052.nextBtn != null)
					iPanel052.nextBtn.Click += new System.EventHandler(this.NextButton_Click);
				if(iPanel052.backBtn != null)
					iPanel052.backBtn.Click += new System.EventHandler(this.BackButton_Click);
				if(iPanel052.cancelBtn != null)
					iPanel052.cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);

				//********************************************
				//現在表示可能なパネルの名前を取得し
				//現在のパネルの名前を次のパネルの名前に代替えする
				//********************************************
				//画面にパネルを表示
				this.Controls.Add(iPanel052);
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//*******************************************************************
		//パネル(パネル611)準備
		//*******************************************************************
		private void P611_Ready()
		{
			// Panels 611, 612, 621 and 622 expose their message labels as label rather than
			// lblMsg; the paths are built the same way, e.g. /PP/Message/MES611/L0.
			try
			{
				//パネルインスタンス取得
				PANEL611 iPanel611 = new PANEL611();

				//*****メッセージ取得*******
				for(int num=0; num < iPanel611.label.Length; num++)
				{
					// メッセージ格納
					iPanel611.label[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel611.Name.Remove(0,5) + "/L" + num.ToString());
					// 読み込み失敗
					if(iPanel611.label[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				// 表題を格納 - パネルのタイトル箇所にメッセージを記入
				this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel611.Name.Remove(0,5) + "/TITLE");
				// 読み込み失敗
				if(this.Text == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//********************************************
				//すべてのメッセージを開いた後に位置途標準有利位置を決定
				//********************************************
				iPanel611.Left = this.ClientSize.Width / 2 - iPanel611.Width / 2;
				iPanel611.Top = this.ClientSize.Height / 2 - iPanel611.Height / 2;
				// メッセージ開き
				if(iPanel611.nextBtn != null)
					iPanel611.nextBtn.Click += new System.EventHandler(this.NextButton_Click);
				if(iPanel611.backBtn != null)
					iPanel611.backBtn.Click += new System.EventHandler(this.BackButton_Click);
				if(iPanel611.cancelBtn != null)
					iPanel611.cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);

				//********************************************
				//現在表示可能なパネルの名前を取得し
				//現在のパネルの名前を次のパネルの名前に代替えする
				//********************************************
				//画面にパネルを表示
				this.Controls.Add(iPanel611);
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//*******************************************************************
		//パネル(パネル612)準備
		//*******************************************************************
		private void P612_Ready()
		{
			// Same setup as P611; 612 is the fourth input panel checked in Get_NextPanelNo, and
			// its UserData_Init is called when the flow leaves it for panel 3 or 23.
			try
			{
				//パネルインスタンス取得
				PANEL612 iPanel612 = new PANEL612();

				//*****メッセージ取得*******
				for(int num=0; num < iPanel612.label.Length; num++)
				{
					// メッセージ格納
					iPanel612.label[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel612.Name.Remove(0,5) + "/L" + num.ToString());
					// 読み込み失敗
					if(iPanel612.label[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				// 表題を格納 - パネルのタイトル箇所にメッセージを記入
				this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel612.Name.Remove(0,5) + "/TITLE");
				// 読み込み失敗
				if(this.Text == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//********************************************
				//すべてのメッセージを開いた後に位置途標準有利位置を決定
				//********************************************
				iPanel612.Left = this.ClientSize.Width / 2 - iPanel612.Width / 2;
				iPanel612.Top = this.ClientSize.Height / 2 - iPanel612.Height / 2;
				// メッセージ開き
				if(iPanel612.nextBtn != null)
					iPanel612.nextBtn.Click += new System.EventHandler(this.NextButton_Click);
				if(iPanel612.backBtn != null)
					iPanel612.backBtn.Click += new System.EventHandler(this.BackButton_Click);
				if(iPanel612.cancelBtn != null)
					iPanel612.cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);

				//********************************************
				//現在表示可能なパネルの名前を取得し
				//現在のパネルの名前を次のパネルの名前に代替えする
				//********************************************
				//画面にパネルを表示
				this.Controls.Add(iPanel612);
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//*******************************************************************
		//パネル(パネル621)準備
		//*******************************************************************
		private void P621_Ready()
		{
			// Panel 621 completes with OTHER as the contract; its link control is linkLabel,
			// filled by the same OEM check as on the other link panels.
			try
			{
				//パネルインスタンス取得
				PANEL621 iPanel621 = new PANEL621();

				//*****メッセージ取得*******
				for(int num=0; num < iPanel621.label.Length; num++)
				{
					// メッセージ格納
					iPanel621.label[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel621.Name.Remove(0,5) + "/L" + num.ToString());
					// 読み込み失敗
					if(iPanel621.label[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				// 表題を格納 - パネルのタイトル箇所にメッセージを記入
				this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel621.Name.Remove(0,5) + "/TITLE");
				// 読み込み失敗
				if(this.Text == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//********************************************
				//すべてのメッセージを開いた後に位置途標準有利位置を決定
				//********************************************
				iPanel621.Left = this.ClientSize.Width / 2 - iPanel621.Width / 2;
				iPanel621.Top = this.ClientSize.Height / 2 - iPanel621.Height / 2;

				////＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊サポートページURL変換機能
				//パネルがサポートページリンクを保有している場合
				//プリインのOSデータポケットを読み取ってOEMかどうかを調べ、OEMの場合はきちんとしたサポートURLへ
				//OEM以外の場合は擬似的サポートurlに
				//該当文字列を変換し、ラベルに表示
				using(ManagementObjectSearcher getOSInfo = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_OperatingSystem"))
				using(ManagementObjectCollection colOSInfo = getOSInfo.Get())
				foreach(ManagementObject objOSInfo in colOSInfo)
				using(objOSInfo)
				{
					if(objOSInfo["SerialNumber"].ToString().IndexOf("OEM") != -1)
					{
						iPanel621.linkLabel.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/URL/OEM");
					}
					else
					{
						iPanel621.linkLabel.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/URL/ETC");
					}
					// 読み込み失敗
					if(iPanel621.linkLabel.Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				//＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊


				// メッセージ開き
				if(iPanel621.nextBtn != null)
					iPanel621.nextBtn.Click += new System.EventHandler(this.NextButton_Click);
				if(iPanel621.backBtn != null)
					iPanel621.backBtn.Click += new System.EventHandler(this.BackButton_Click);
				if(iPanel621.cancelBtn != null)
					iPanel621.cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);

				//********************************************
				//現在表示可能なパネルの名前を取得し
				//現在のパネルの名前を次のパネルの名前に代替えする
				//********************************************
				//画面にパネルを表示
				this.Controls.Add(iPanel621);
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//*******************************************************************
		//パネル(パネル622)準備
		//*******************************************************************
		private void P622_Ready()
		{
			// Mirrors P621: the same completion action and the same link choice into linkLabel.
			try
			{
				//パネルインスタンス取得
				PANEL622 iPanel622 = new PANEL622();

				//*****メッセージ取得*******
				for(int num=0; num < iPanel622.label.Length; num++)
				{
					// メッセージ格納
					iPanel622.label[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel622.Name.Remove(0,5) + "/L" + num.ToString());
					// 読み込み失敗
					if(iPanel622.label[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				// 表題を格納 - パネルのタイトル箇所にメッセージを記入
				this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel622.Name.Remove(0,5) + "/TITLE");
				// 読み込み失敗
				if(this.Text == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//********************************************
				//すべてのメッセージを開いた後に位置途標準有利位置を決定
				//********************************************
				iPanel622.Left = this.ClientSize.Width / 2 - iPanel622.Width / 2;
				iPanel622.Top = this.ClientSize.Height / 2 - iPanel622.Height / 2;

				////＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊サポートページURL変換機能
				//パネルがサポートページリンクを保有している場合
				//プリインのOSデータポケットを読み取ってOEMかどうかを調べ、OEMの場合はきちんとしたサポートURLへ
				//OEM以外の場合は擬似的サポートurlに
				//該当文字列を変換し、ラベルに表示
				using(ManagementObjectSearcher getOSInfo = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_OperatingSystem"))
				using(ManagementObjectCollection colOSInfo = getOSInfo.Get())
				foreach(ManagementObject objOSInfo in colOSInfo)
				using(objOSInfo)
				{
					if(objOSInfo["SerialNumber"].ToString().IndexOf("OEM") != -1)
					{
						iPanel622.linkLabel.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/URL/OEM");
					}
					else
					{
						iPanel622.linkLabel.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/URL/ETC");
					}
					// 読み込み失敗
					if(iPanel622.linkLabel.Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				//＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊


				// メッセージ開き
				if(iPanel622.nextBtn != null)
					iPanel622.nextBtn.Click += new System.EventHandler(this.NextButton_Click);
				if(iPanel622.backBtn != null)
					iPanel622.backBtn.Click += new System.EventHandler(this.BackButton_Click);
				if(iPanel622.cancelBtn != null)
					iPanel622.cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);

				//********************************************
				//現在表示可能なパネルの名前を取得し
				//現在のパネルの名前を次のパネルの名前に代替えする
				//********************************************
				//画面にパネルを表示
				this.Controls.Add(iPanel622);
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//*******************************************************************
		//パネル(パネル131)準備
		//*******************************************************************
		private void P131_Ready()
		{
			// Panel 131's completion depends on /PP/Balloon/ProcessID: Disable closes the dialog,
			// and any other value starts the timed close like panels 8 and 12.
			try
			{
				//パネルインスタンス取得
				PANEL131 iPanel131 = new PANEL131();

				//*****メッセージ取得*******
				for(int num=0; num < iPanel131.lblMsg.Length; num++)
				{
					// メッセージ格納
					iPanel131.lblMsg[num].Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel131.Name.Remove(0,5) + "/L" + num.ToString());
					// 読み込み失敗
					if(iPanel131.lblMsg[num].Text == "XML_Read_Error")
					{
						CommonFunctionS.Error_Proc();
						this.Close();
						return;
					}
				}
				// 表題を格納 - パネルのタイトル箇所にメッセージを記入
				this.Text = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MES" + iPanel131.Name.Remove(0,5) + "/TITLE");
				// 読み込み失敗
				if(this.Text == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//********************************************
				//すべてのメッセージを開いた後に位置途標準有利位置を決定
				//********************************************
				iPanel131.Left = this.ClientSize.Width / 2 - iPanel131.Width / 2;
				iPanel131.Top = this.ClientSize.Height / 2 - iPanel131.Height / 2;
				// メッセージ開き
				if(iPanel131.nextBtn != null)
					iPanel131.nextBtn.Click += new System.EventHandler(this.NextButton_Click);
				if(iPanel131.backBtn != null)
					iPanel131.backBtn.Click += new System.EventHandler(this.BackButton_Click);
				if(iPanel131.cancelBtn != null)
					iPanel131.cancelBtn.Click += new System.EventHandler(this.CancelButton_Click);

				//********************************************
				//現在表示可能なパネルの名前を取得し
				//現在のパネルの名前を次のパネルの名前に代替えする
				//********************************************
				//画面にパネルを表示
				this.Controls.Add(iPanel131);
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
	}
}
