/*
 * The program's entry point, which prepares its XML data files and then runs its dialogs one after
 * another. It finds necprms.xml, default.xml, necprms.bak and appinfo.xml in the executable's
 * folder and refuses to start a second instance. It rebuilds necprms.xml from the backup or the
 * default when needed and adjusts the contract state. It then alternates between BalloonDialog and
 * WizardDialog, as recorded in appinfo.xml under /apinfo/form. Every failure path calls Error_Proc
 * and returns.
 */
using System;
using System.Windows.Forms;
using DRAVARIO.Dialogs;
using GARRIMEX.Class.CommonStructure;
using DRAVARIO.Class.CommonFunction;
using System.IO;
using System.Diagnostics;

namespace DRAVARIO {
	public class Program {

		#region プライベート定数

		/// <summary>
		/// 起動するメインのフォーム
		/// </summary>
		private enum StartMode{
			/// <summary>
			/// Service is chosen by a /s or /S argument and runs BalloonDialog; ShortCut is the
			/// default and runs WizardDialog.
			/// </summary>
			Service,	// サービスで動かす場合
			ShortCut	// ショートカットで動かす場合
		}
		#endregion

		#region メイン

		/// <summary>
		/// アプリケーションのエントリイベント
		/// </summary>
		/// <param name="args"></param>
		[STAThread]
		static void Main(string[] args) {

			try {
				// 捕らえられなかった例外を処理
				AppDomain currentDomain = AppDomain.CurrentDomain;
				// Registered first, so exceptions that escape the try below still reach
				// Error_Proc.
				currentDomain.UnhandledException += new UnhandledExceptionEventHandler(TopLevelErrorHandler);

				// 起動モード（初期状態では、ショートカットで起動）
				StartMode intStartMode = StartMode.ShortCut;

				// プロセスID
				string strProcessID = "";

				// 契約状態
				string strContractStatus = "";

				// 起動フォーム
				string strNextFormName = "";

				// 自身のファイルパス情報取得
				AppFileInfo sAppFileInfo = new AppFileInfo();
				// Element 0 of the command line is the executable's path, and all four data files
				// are expected in its directory.
				sAppFileInfo.CurrentPath = Environment.GetCommandLineArgs()[0];

				// 自身のディレクトリ名
				sAppFileInfo.CurrentDirName = Path.GetDirectoryName(sAppFileInfo.CurrentPath);

				//necprms.xmlのパスをセットする
				sAppFileInfo.NECPRMS_FilePath = sAppFileInfo.CurrentDirName + @"\" + "necprms.xml";

				//default.xmlのパスをセットする
				sAppFileInfo.DEFAULT_FilePath = sAppFileInfo.CurrentDirName + @"\" + "default.xml";

				//necprms.bakのパスをセットする
				sAppFileInfo.NECPRMS_BK_FilePath = sAppFileInfo.CurrentDirName + @"\" + "necprms.bak";

				//appinfo.xmlのパスをセットする
				sAppFileInfo.APP_INFO_FilePath = sAppFileInfo.CurrentDirName + @"\" + "appinfo.xml";

				string app_status = "";
				string strMessage = "";
				string strKikidouTitle = "";

				// ２重起動のチェック
				strKikidouTitle = "ＸＹＺからのお知らせ";
				// The count includes this process, so more than one means another copy is running.
				// The Status value in appinfo.xml picks the message: "IconOnly" adds a hint about
				// the notification icon, "Other" gives the plain text, and any other value,
				// including empty, calls Error_Proc with no message box.
				if(System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName).Length > 1) {

					app_status = CommonFunctionS.Read_XML(sAppFileInfo.APP_INFO_FilePath, "/apinfo/Status");

					if(app_status == "IconOnly") {
						strMessage = "選択されたアプリケーションはすでに起動しています。";
						strMessage = strMessage + "\r\n" + "画面右下に表示されている「ＸＹＺからのお知らせ」のアイコンをクリックしてください。";

					}
					else if(app_status == "Other") {
						strMessage = "選択されたアプリケーションはすでに起動しています。";
					}
					else {
						CommonFunctionS.Error_Proc();
						return;
					}

					MessageBox.Show(strMessage, strKikidouTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}

				// default.xmlの存在チェック
				if(!File.Exists(sAppFileInfo.DEFAULT_FilePath)) {
					CommonFunctionS.Error_Proc();
					return;
				}

				// appinfo.xmlの存在チェック
				if(!File.Exists(sAppFileInfo.APP_INFO_FilePath)) {
					CommonFunctionS.Error_Proc();
					return;
				}

				// necprms.xmlの存在チェック
				if(!File.Exists(sAppFileInfo.NECPRMS_FilePath)) {
					//default.xmlファイルをnecprms.xmlにコピー
					File.Copy(sAppFileInfo.DEFAULT_FilePath, sAppFileInfo.NECPRMS_FilePath, true);
				//appinfo.xmlの契約状態属性のノードに「ＤＥＦＡＵＬＴ」を設定する。
					if(!CommonFunctionS.Write_XML(sAppFileInfo.APP_INFO_FilePath, "/apinfo/Contract", "None")) {
						CommonFunctionS.Error_Proc();
						return;
					}
				}

				// necprms.xmlを読む01/20/04
				strProcessID = CommonFunctionS.Read_XML(sAppFileInfo.NECPRMS_FilePath, "/PP/Balloon/ProcessID");

				// パッケージ情報の『契約状態』を読む
				strContractStatus = CommonFunctionS.Read_XML(sAppFileInfo.APP_INFO_FilePath, "/apinfo/Contract");

				// プロセスIDに「PANEL」が含まれていた場合
				if(strProcessID.IndexOf("PANEL") >= 0) {
					// A ProcessID containing "PANEL" makes the code restore necprms.xml from
					// necprms.bak if it exists, or else from default.xml with the contract reset
					// to "None". The contract is read again afterwards so the checks below see the
					// current value.
					if(File.Exists(sAppFileInfo.NECPRMS_BK_FilePath)) {
						// necprms.bakをnecprms.xmlにコピー
						File.Copy(sAppFileInfo.NECPRMS_BK_FilePath, sAppFileInfo.NECPRMS_FilePath, true);
					}
					else {
                        //default.xmlをnecprms.xmlにコピー
						File.Copy(sAppFileInfo.DEFAULT_FilePath, sAppFileInfo.NECPRMS_FilePath, true);

					//appinfo.xmlの契約状態属性のノードに「ＤＥＦＡＵＬＴ」を設定する。
						if(!CommonFunctionS.Write_XML(sAppFileInfo.APP_INFO_FilePath, "/apinfo/Contract", "None")) {
							CommonFunctionS.Error_Proc();
							return;
						}
					}

					// パッケージ情報の『契約状態』を読み直す
					strContractStatus = CommonFunctionS.Read_XML(sAppFileInfo.APP_INFO_FilePath, "/apinfo/Contract");
				}

				// 契約しているならばの判定を追加(01/20/04)
				// 契約状態属性のノードが「OTHER」の場合
				if(strContractStatus == "OTHER") {
			//default.xmlをnecprms.xmlにコピー
					File.Copy(sAppFileInfo.DEFAULT_FilePath, sAppFileInfo.NECPRMS_FilePath, true);

			//appinfo.xmlの契約状態属性のノードに「ＤＥＦＡＵＬＴ」を設定する。
					if(!CommonFunctionS.Write_XML(sAppFileInfo.APP_INFO_FilePath, "/apinfo/Contract", "None")) {
						// Here "OTHER" falls back to the default settings. Just "PPSPACK" writes
						// "OFF" to the balloon ProcessID; other contract values leave both files
						// as they are.
						CommonFunctionS.Error_Proc();
						return;
					}
				}
				// 契約状態属性のノードが「PPSPACK」の場合
				else if(strContractStatus == "PPSPACK") {
			//necprms.xmlのプロセスIDの値に「OFF」を設定する。
					if(!CommonFunctionS.Write_XML(sAppFileInfo.NECPRMS_FilePath, "/PP/Balloon/ProcessID", "OFF")) {
						CommonFunctionS.Error_Proc();
						return;
					}
				}

				// Only the first /s or /S matters, and all other arguments are ignored.
				foreach(string e in args) {
					if(e == "/s" || e == "/S") {
						// サービスとして起動
						intStartMode = StartMode.Service;
						break;
					}
				}
				// Each pass of the loop runs one dialog to completion, disposes it, and then reads
				// /apinfo/form to choose the next one.
				Form f = null;
				// 起動
				while(true) {
					// サービスとして起動
					if(intStartMode == StartMode.Service) {
						//necprms.xmlをnecprm.bakにコピー
						File.Copy(sAppFileInfo.NECPRMS_FilePath, sAppFileInfo.NECPRMS_BK_FilePath, true);

						//appinfo.xmlの起動タイプ属性のノードに「Other」を設定する。
						if(!CommonFunctionS.Write_XML(sAppFileInfo.APP_INFO_FilePath, "/apinfo/Status", "Other")) {
							CommonFunctionS.Error_Proc();
							return;
						}
						// Before either dialog runs, necprms.xml has been copied to necprms.bak,
						// which is the file the PANEL recovery above restores from on a later
						// start.
						f = new BalloonDialog(sAppFileInfo);

						// 実行
						Application.Run(f);

						// After the balloon closes, only the value Wizard continues the loop,
						// switching to the wizard; any other value ends the program.
						f.Dispose();

						// 次に起動するフォームの取得
						strNextFormName = CommonFunctionS.Read_XML(sAppFileInfo.APP_INFO_FilePath, "/apinfo/form");

						// ウィザード起動の場合
						if(strNextFormName == Class.CommonEnum.NextMode.Wizard.ToString()) {
							// ショートカットで起動
							intStartMode = StartMode.ShortCut;
							continue;
						}
						else {
							break;
						}
					}
						// ショートカットで起動
					else if(intStartMode == StartMode.ShortCut) {
						//necprms.xmlをnecprm.bakにコピー
						File.Copy(sAppFileInfo.NECPRMS_FilePath, sAppFileInfo.NECPRMS_BK_FilePath, true);

						//appinfo.xmlの起動タイプ属性のノードに「ｏｔｈｅｒ」を設定する。
						if(!CommonFunctionS.Write_XML(sAppFileInfo.APP_INFO_FilePath, "/apinfo/Status", "Other")) {
							CommonFunctionS.Error_Proc();
							return;
						}
						//［ＦＯＲＭを表示しない］のノードに「ＮＯＮＥ」を設定する。
						if(!CommonFunctionS.Write_XML(sAppFileInfo.APP_INFO_FilePath, "/apinfo/form", Class.CommonEnum.NextMode.None.ToString())) {
							// Setting the form to None before the wizard runs means the loop ends
							// after it closes unless /apinfo/form then holds Balloon or Wizard.
							CommonFunctionS.Error_Proc();
							return;
						}

						f = new WizardDialog(sAppFileInfo);

						// 実行
						Application.Run(f);

						f.Dispose();

						// 次に起動するフォームの取得
						strNextFormName = CommonFunctionS.Read_XML(sAppFileInfo.APP_INFO_FilePath, "/apinfo/form");

						// バルーン起動の場合
						if(strNextFormName == Class.CommonEnum.NextMode.Balloon.ToString()) {
							// サービスで起動
							intStartMode = StartMode.Service;
							// Balloon switches to BalloonDialog, and Wizard runs the wizard again.
							continue;
						}

						if(strNextFormName == Class.CommonEnum.NextMode.Wizard.ToString()) {
							// ショートカットで起動
							intStartMode = StartMode.ShortCut;
							continue;
						}

						break;
					}
				}
				return;
			}
			catch {
				// Any exception in Main ends up here, including File.Copy and XML failures, and
				// nothing is rethrown.
				CommonFunctionS.Error_Proc();
			}

		}
		#endregion

		#region 最上位エラーハンドラ
		/// <summary>
		/// Ignores the sender and the exception details and only calls the shared error routine.
		/// </summary>
		private static void TopLevelErrorHandler(Object sender, UnhandledExceptionEventArgs args) {
			CommonFunctionS.Error_Proc();
				return;
		}
		#endregion
	}
}
