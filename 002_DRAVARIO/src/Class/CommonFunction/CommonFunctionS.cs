/*
 * Static helpers shared by the application: read or overwrite the content of the first node an
 * XPath expression selects in an XML file, write a fixed message to the Windows Application event
 * log, and show an error dialog. Every method catches its own exceptions and reports failure
 * through its return value: false from the write helpers, the "XML_Read_Error" string from the
 * reader, nothing from the dialog. Error_Proc shows its dialog and then calls EventLog_Write.
 */
using System;
using System.Windows.Forms;
using System.Xml;

using Microsoft.Win32;

namespace DRAVARIO.Class.CommonFunction
{
	/// <summary>
	/// CommonFunction の概要の説明です。
	/// </summary>
	public class CommonFunctionS
	{
		/// <summary>
		/// XMLに書き込む
		/// </summary>
		/// <param name="filepath">XMLファイルのパス</param>
		/// <param name="writePoint">書き込み箇所</param>
		/// <param name="prm">書き込みデータ</param>
		public static bool Write_XML(string filepath, string writePoint , string prm)
		{

			XmlDocument myXmlDoc = new XmlDocument();
			// With no resolver, Load does not fetch external resources that the file references.
			myXmlDoc.XmlResolver = null;

			try
			{
				//引数のnullチェック
				if (filepath == null)
				{
					// This throw is caught by the catch below, so a null argument returns false
					// instead of reaching the caller.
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

				// writePoint is used as an XPath expression. Only the first matching node is
				// changed. If nothing matches, Item(0) is null and the resulting exception also
				// returns false.
				myXmlDoc.Load(filepath);

				//書き込み位置で
				XmlNodeList nodeList= myXmlDoc.SelectNodes(writePoint);

				//パラメータを設定
				//書き込み位置の要素を取得
				nodeList.Item(0).InnerText = prm;

				//書き込み
				//この時点では、メモリ上での変更で終わっている
				nodeList.Item(0).ParentNode.ReplaceChild(nodeList.Item(0),
					nodeList.Item(0));   

				//XMLを保存
				myXmlDoc.Save(filepath);

				myXmlDoc = null;

				return true;
			}
			catch
			{
				// A missing file, malformed XML, a bad XPath or a failed save all end here as
				// false.
				return false;
			}
			finally
			{
				myXmlDoc = null;
			}
		}


		//XMLから情報を取得する

		/// <summary>
		/// XMLファイルから情報を取得する
		/// </summary>
		/// <param name="filepath">XMLファイルのパス</param>
		/// <param name="prmWord">読み込むキーワード</param>
		public static string Read_XML(string filepath, string prmWord)
		{
			XmlDocument myXmlDoc = new XmlDocument();
			myXmlDoc.XmlResolver = null;

			try
			{
				//引数のnullチェック
				if (filepath == null)
				{
					throw new ArgumentNullException();
				}
				if (prmWord == null)
				{
					throw new ArgumentNullException();
				}

				myXmlDoc.Load(filepath);
				// prmWord is an XPath expression, and only the first match is read.
				XmlNodeList nodeList= myXmlDoc.SelectNodes(prmWord);
						
				// InnerXml returns child markup as text, not only the text content.
				return nodeList.Item(0).InnerXml;

			}
			catch
			{
				// Callers can tell failure apart only by comparing the result with this string.
				return "XML_Read_Error";
			}
			finally
			{
				myXmlDoc = null;
			}
		}

		
		//イベントログに出力する
		
		/// <summary>
		///	イベントログに出力する
		/// </summary>
		public static bool EventLog_Write()
		{

			System.Diagnostics.EventLog eventLog=new System.Diagnostics.EventLog();

			//イベントログに出力する内容を作成する
			try
			{
				string strMsg="情報提供ツール「Contosoからのお知らせ」を終了します。";

				//ソース登録状態をチェックしてイベントログの書き込み設定をする
				if (	System.Diagnostics.EventLog.SourceExists("FENRELIO")==false	){
					// Creating a source can throw, for example without sufficient rights. That
					// failure also returns false.
					System.Diagnostics.EventLog.CreateEventSource("FENRELIO", "Application");
				}
				eventLog.Source="FENRELIO";
				// The static WriteEntry call writes under the source name alone. The eventLog
				// instance serves only to hold that name.
				System.Diagnostics.EventLog.WriteEntry(eventLog.Source,strMsg);
			
				return true;

			}
			catch
			{
				//特になにもしない
				return false;
			}
			finally
			{
				eventLog.Dispose();
			}
		}


		//エラー画面

		/// <summary>
		/// エラー発生時に表示するメッセージボックスを表示する
		/// </summary>
		public static void Error_Proc()
		{
			try
			{
				string msg= "アプリケーションエラー" + "\r\n" + 
					"アプリケーションに予期せぬエラーが発生したため、" + "\r\n" +
					"「Contosoからのお知らせ」を終了します。";

				string Title= "Contosoからのお知らせ";

				//メッセージボックスの表示
				MessageBox.Show(msg,Title,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);

				//イベントログ出力
				EventLog_Write();
			}
			catch
			{
				//特になにもしない
			}
		}
	}
}
