/*
 * Runs as a single-instance background loop. Each pass waits, then checks through WMI whether
 * DRAVARIO.EXE is running, and if it is not, validates and repairs its XML files and may start it.
 * necprms.xml is restored from necprms.bak or default.xml when it is missing or when its ProcessID
 * contains PANEL. A restore from default.xml also resets the Contract entry in appinfo.xml to
 * None. The application is launched only when ProcessID is OFF and the ontimer time has been
 * reached. Failures feed an error counter through CommonFunctionS.Error_Proc, and the loop ends
 * when that returns -1.
 */
using System;
using System.Threading;
using System.IO;
using System.Management;
using System.Diagnostics;

using GARRIMEX.Class.CommonConst;
using GARRIMEX.Class.CommonFunction;
using GARRIMEX.Class.CommonStructure;



namespace WELVIFEN
{
    static class Program
    {

        /// <summary>
        /// メインウィンドウの該当エントリポイント
        /// </summary>
        [STAThread]
        static void Main()
        {
            //一応明示的にあげておこう
            try
            {
                //各種定数／変数定義
                AppDomain currentDomain = AppDomain.CurrentDomain;
                // Exceptions that are not caught elsewhere go to TopLevelErrorHandler, which
                // writes the event log entry.
                currentDomain.UnhandledException += new UnhandledExceptionEventHandler(TopLevelErrorHandler);

            
                //二重起動チェック
                if (Process.GetProcessesByName(
                       Process.GetCurrentProcess().ProcessName).Length > 1)
                {
                    // More than one process with this name means another copy is already looping,
                    // so this one exits without logging anything.
                    return;//二重起動はもう何もせずに終わる
                }


                int Positive = 0;
                int Negative = -1;

                string timer = null;
                string processid = null;

                AppFileInfo AppPath;
                Const.StartMode StartMode=Const.StartMode.First ;

                //イベントログ書き込み処理待ち時間
                int tmr = Const.First_Timer;

                //エラー状態管理変数(-1でアプリを終了)
                int Err_Cnt = 0;

                int isActive = 0;
                
                AppPath = new AppFileInfo();
               // The loop exits normally only when Error_Proc returns -1. An exception from
               // File.Copy or WMI leaves it through the outer catch instead.
               while (Err_Cnt != Negative)
               {

                   //スリープ(初回５分、以降１０分)起動直後にアプリが起動する不具合を回避する為
                   Thread.Sleep(tmr);
                   // With the constants at 300000 and 600000 ms, the first pass waits five minutes
                   // and every later pass waits ten.
                   if (StartMode == Const.StartMode.First)
                   {
                       tmr = Const.Second_Timer;
                       StartMode = Const.StartMode.Normal;
                   }


                    isActive = 0;
                    //プロセスを確認
                    using (ManagementObjectSearcher searcher
                          = new ManagementObjectSearcher("SELECT * FROM Win32_Process"))
                    using (ManagementObjectCollection processes = searcher.Get())
                    foreach (ManagementObject process in processes)
                    using (process)
                    {
                        // Names are compared case-insensitively by uppercasing them. Finding the
                        // application skips all checks this pass and leaves Err_Cnt unchanged.
                        if (process["Name"].ToString().ToUpper() == Const.App_Name )
                        {
                          //処理(1)
                          isActive = 1;
                          break;

                        }

                    }

   
                    // Err_Cnt goes back to 0 only after a pass that reaches the end of this block.
                    // Stopping therefore needs two failing passes in a row whose log writes
                    // succeed.
                    if (isActive != 1)
                    {
                        //起動中プロセスチェック(アプリ起動中なら起動しない)

                        AppPath.CurrentPath = Environment.GetCommandLineArgs()[0];
                        // Paths are rebuilt on every pass from the first command-line argument,
                        // which is the path this program was started with.
                        AppPath.CurrentDirName = System.IO.Path.GetDirectoryName(AppPath.CurrentPath);

                        AppPath.NECPRMS_FilePath = AppPath.CurrentDirName + "\\necprms.xml";
                        AppPath.DEFAULT_FilePath = AppPath.CurrentDirName + "\\default.xml";
                        AppPath.APP_INFO_FilePath = AppPath.CurrentDirName + "\\appinfo.xml";
                        AppPath.NECPRMS_BK_FilePath = AppPath.CurrentDirName + "\\necprms.bak";
                        AppPath.APP_FilePath = AppPath.CurrentDirName + "\\DRAVARIO.EXE";
            

                        //本体の損傷チェック
                        if (File.Exists(AppPath.DEFAULT_FilePath) == false)
                        {
                            ///エラー処理
                            Err_Cnt = CommonFunctionS.Error_Proc(Err_Cnt);
                            // Each continue returns to the sleep at the top of the loop, carrying
                            // the increased error count.
                            continue;//読【１】へ
                        }

                        //サブファイルの損傷チェック(ファイルコピー処理も含む)
                        //1:appinfo.xml( ← なし)
                        //2:necprms.xml(←　なし、necprms.bak　→　necprms.xml　にコピー)
                        //3:個別に作成
                        if (File.Exists(AppPath.APP_INFO_FilePath) == false)
                        {
                            ///エラー処理
                            Err_Cnt = CommonFunctionS.Error_Proc(Err_Cnt);
                            continue;//読【１】へ

                        }
            
                        //必要なファイルが欠けているならDefaultファイルでリカバリする
    
                        if (File.Exists(AppPath.NECPRMS_FilePath) == false)
                        {
                            if (File.Exists(AppPath.NECPRMS_BK_FilePath))
                            {
                                // Copying the backup keeps the existing Contract value in
                                // appinfo.xml. Only the default.xml route below resets it.
                                File.Copy(AppPath.NECPRMS_BK_FilePath, AppPath.NECPRMS_FilePath, true);
                            }
                            else
                            {
                                File.Copy(AppPath.DEFAULT_FilePath, AppPath.NECPRMS_FilePath, true);
                                //appinfoは連携初期状態にする。
                                if(CommonFunctionS.Write_XML(AppPath.APP_INFO_FilePath, Const.ContractInfoPath,Const.ContInitInfo)==false){
                                    ///エラー処理
                                    Err_Cnt = CommonFunctionS.Error_Proc(Err_Cnt);
                                    continue;//読【１】へ
                                }

                
                            }
                       }


                        //APP重要XMLパラメタ確認

                        processid = CommonFunctionS.Read_XML(AppPath.NECPRMS_FilePath,Const.ProcessID_Path);
                        if (processid == Const.XmlReadError)
                        {
                            ///エラー処理
                            Err_Cnt = CommonFunctionS.Error_Proc(Err_Cnt);
                            continue;//読【１】へ

                        }
                        // A ProcessID containing PANEL triggers the same restore as a missing
                        // file: the backup first, then default.xml.
                        if (processid.IndexOf(Const.Panel_Name) >=0)
                        {
                            //必要なファイルが欠けているならDefaultファイルでリカバリする
                            if (File.Exists(AppPath.NECPRMS_BK_FilePath))
                            {
                                File.Copy(AppPath.NECPRMS_BK_FilePath, AppPath.NECPRMS_FilePath, true);
                                //コピーしたらもう一度必要データ(ProcessID)を取り直す
                                processid = CommonFunctionS.Read_XML(AppPath.NECPRMS_FilePath, Const.ProcessID_Path);
                                if (processid == Const.XmlReadError)
                                {
                                    ///エラー処理
                                    Err_Cnt = CommonFunctionS.Error_Proc(Err_Cnt);
                                    continue;//読【１】へ
                                }
                            }
                            else
                            {
                                // processid is not read again after this copy. The OFF check below
                                // therefore still sees the PANEL value, and nothing is launched on
                                // this pass.
                                File.Copy(AppPath.DEFAULT_FilePath, AppPath.NECPRMS_FilePath, true);
                                //appinfoは連携初期状態にする。
                                if (CommonFunctionS.Write_XML(AppPath.APP_INFO_FilePath, Const.ContractInfoPath, Const.ContInitInfo) == false)
                                {
                                    ///エラー処理
                                    Err_Cnt = CommonFunctionS.Error_Proc(Err_Cnt);
                                    continue;//読【１】へ
                                }

                
                            }
                       }
           


                        //停止状態(OFF)なら起動時間を確認してアプリ起動処理
                        if (processid == "OFF")
                         {

                            //アプリ起動
                            //////////////////////////

                            timer = CommonFunctionS.Read_XML(AppPath.NECPRMS_FilePath, Const.ontimer_Path);
                             if (timer == Const.XmlReadError)
                            {
                                ///エラー処理
                                Err_Cnt = CommonFunctionS.Error_Proc(Err_Cnt);
                                continue;//読【１】へ

                            }

                            DateTime nowDT = System.DateTime.Now;
                            DateTime wkDT;
                            // An ontimer that is not a date counts as an error, like a failed read.
                            if (DateTime.TryParse(timer, out wkDT) == false)
                            {
                                ///エラー処理
                                Err_Cnt = CommonFunctionS.Error_Proc(Err_Cnt);
                                continue;//読【１】へ
                            }
                            // ts is ontimer minus now. If ontimer is one minute earlier than now,
                            // ts is -60 seconds and the launch below runs. If it is one minute
                            // later, ts is +60 and the check repeats on a later pass.
                            TimeSpan ts = wkDT - nowDT;

                            //一応マイナスも見とく。
                            if (ts.TotalSeconds <= 0)
                            {
                                //起動してる
                                Process pro = new Process();
                                // The application is started with /s and with the program's own
                                // folder as its working directory. The Process object is disposed
                                // right after Start, without waiting for the application to exit.
                                pro.StartInfo.FileName = Const.App_Name;
							     //バックグラウンド起動オプションを付与しておく
	  	                        pro.StartInfo.Arguments = "/s";
                                pro.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                                pro.StartInfo.CreateNoWindow = true;
                                //作業ディレクトリは使用するバッチファイルのある場所をディレクトリにしておく。
                                pro.StartInfo.WorkingDirectory = AppPath.CurrentDirName;
                                pro.Start();
                                pro.Dispose();
                            }
                         }
                        //正常なので、Err_Cntの数値を初期化しておく事
                        Err_Cnt = Positive;
                    }

               }

            }
            catch
            {
                // Any exception ends the loop and the program, and the same fixed message is
                // logged as on a normal stop.
                CommonFunctionS.EventLog_Write();

            }

        }

        //未処理安全例外(ここを通されたらもうしょうがないので出来る事を)
        private static void TopLevelErrorHandler(object sender, UnhandledExceptionEventArgs args)
        {
            
 
            // Writes the same fixed event log message that is used on every other stop path.
            CommonFunctionS.EventLog_Write();

 
        }

    }
}
