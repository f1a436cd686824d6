/*
 * Reads and writes single values in XML files addressed by an XPath, and writes a fixed message to
 * the Windows Application event log under the source NECPPS. Error_Proc ties that logging to an
 * error counter which callers carry between calls. Each call adds one, and once the log write
 * succeeds with the counter at Const.Service_Stop_Count or more, it returns -1, which callers
 * treat as the signal to stop. The XML helpers report failure through their return values instead
 * of throwing.
 */
using System;
using System.Xml;
using System.Diagnostics;

using GARRIMEX.Class.CommonConst;


namespace GARRIMEX.Class.CommonFunction
{
    public class CommonFunctionS
    {
         /// <summary>
        /// XMLファイルの指定されたpointに指定された文字数の書き込み処理
        /// </summary>
        public static bool Write_XML(string filepath, string writePoint, string prm)
        {
            XmlDocument doc = new XmlDocument();
            // External resolution is turned off, so Load does not fetch DTDs or other external
            // resources that the file references.
            doc.XmlResolver = null;
            try
            {
                if (filepath == null)
                {
                    throw new ArgumentNullException();

                }

                if (writePoint == null)
                {
                    throw new ArgumentNullException();

                }

                if (prm == null)
                {
                    throw new ArgumentNullException();

                }

                // 指定した XML を開く
                doc.Load(filepath);

                // Only the first node the XPath matches is written. If nothing matches, Item(0) is
                // null, the exception lands in the catch, and the file is not saved.
                XmlNodeList node = doc.SelectNodes(writePoint);
                node.Item(0).InnerText = prm;
                node.Item(0).ParentNode.ReplaceChild(node.Item(0), node.Item(0));
                doc.Save(filepath);

                doc = null;


                return true;

            }
            catch
            {

                // Any failure is reported only as false, whether it is a null argument, a missing
                // or malformed file, or a failed save.
                return false;

            }
            finally
            {

                doc = null;

            }
        }

        /// <summary>
        /// XMLファイルの指定されたpointの読み込み処理
        /// </summary>
        public static string Read_XML(string filepath, string prmWord)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try
            {
                if (filepath == null)
                {
                    throw new ArgumentNullException();

                }

                if (prmWord == null)
                {
                    throw new ArgumentNullException();

                }

                // 指定した XML を開く
                doc.Load(filepath);

                XmlNodeList node = doc.SelectNodes(prmWord);
                // Returns the markup inside the first match, so child elements would come back as
                // XML text. No match raises an exception and yields Const.XmlReadError.
                return (node.Item(0).InnerXml);
            }
            catch
            {
                // Callers must compare the result with Const.XmlReadError to tell a failure from a
                // real value.
                return (Const.XmlReadError);
            }
            finally
            {
                doc = null;
            }
        }


        /// <summary>
        /// イベントログに書き込む
        /// </summary>
        public static bool EventLog_Write()
        {
            EventLog _EventLog;
            string err_msg;

            _EventLog = new System.Diagnostics.EventLog();
            try
            {

                err_msg = "情報提供ツール「ＮＥＣからのお知らせ」を終了します。";

                // The source is registered on the Application log when it does not exist yet, and
                // the write below names that source.
                if (!System.Diagnostics.EventLog.SourceExists("NECPPS"))
                {
                    System.Diagnostics.EventLog.CreateEventSource("NECPPS", "Application");
                }
                _EventLog.Source = "NECPPS";
                System.Diagnostics.EventLog.WriteEntry(_EventLog.Source, err_msg);
                //成功したらtrue                       
                return (true);
            }
            catch
            {

                //失敗したらfalse
                return (false);

            }
            finally
            {

                _EventLog.Dispose();
            }
        }

        /// <summary>
        /// エラー時の共通処理
        /// </summary>
        public static int Error_Proc(int errCnt)
        {
            // -1 is the stop value that callers compare against.
            int Negative = -1;
            try
            {

                //エラーカウント
                errCnt = errCnt + 1;


                //ログ書きだす
                //イベントログ書き込みに失敗したらカウントだけ返して処理を続行する。
                if (CommonFunctionS.EventLog_Write() == false)
                {
                    ///今回は２重起動防止なので処理続行・終了はしない。
                    ///処理続行

                    //異常時カウンタインクリメント
                    return (errCnt);
                }

                // With Const.Service_Stop_Count at 2, a first error turns 0 into 1 and returns 1.
                // A second error in a row turns 1 into 2 and returns -1. This check is reached
                // only when the log entry was written.
                if (errCnt >=Const.Service_Stop_Count )
                {
                    return (Negative);
                }

                return (errCnt);


            }
            catch
            {
                //何らかのエラーでここに来た時はマイナスで返す。

                return (Negative);
            }

        }
    }
}
