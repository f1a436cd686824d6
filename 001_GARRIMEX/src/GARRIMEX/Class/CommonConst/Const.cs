namespace GARRIMEX.Class.CommonConst
{
  /// <summary>
  /// Shared settings for the watchdog. Error_Proc compares its count against Service_Stop_Count,
  /// and the two timers are Thread.Sleep intervals in milliseconds: 300000 is five minutes, 600000
  /// is ten.
  /// </summary>
  public class Const
  {
        /// <summary>
        /// apinfo.xml(appinfoパス)
        /// </summary>
        public const string ContractInfoPath = "/apinfo/Contract";

        /// <summary>
        /// 連携区分_初期状態
        /// </summary>
        public const string ContInitInfo = "None";

        /// <summary>
        /// 連携区分_パッケージ
        /// </summary>
        public const string ContPPPackInfo = "PPSPACK";

        /// <summary>
        /// 連携区分_その他
        /// </summary>
        public const string ContOtherInfo = "OTHER";

        /// <summary>
        /// ＮＥＣからのお知らせアプリ名
        /// </summary>
        public const string App_Name = "DRAVARIO.EXE";

        /// <summary>
        /// XMLファイル(necprms.xml)の読み込みエラー
        /// </summary>
        public const string XmlReadError = "XML_Read_Error";

        /// <summary>
        /// ＰＩＤ読み込みポイント
        /// </summary>
        public const string ProcessID_Path = "/PP/Balloon/ProcessID";

        /// <summary>
        /// 起動時間取得ポイント(XQuery)
        /// </summary>
        public const string ontimer_Path = "/PP/Balloon/ontimer";

        /// <summary>
        /// アプリ名(アプリインストーラで使用する配置パスの変換に使用)
        /// </summary>
        public const string Service_Name = "GARRIMEX";

        /// <summary>
        /// ProcessIDに含まれていたらnecprms.xmlをリカバリするキーワード
        /// </summary>
        public const string Panel_Name = "PANEL" ;

        /// <summary>
        /// イベントログ書き込み1回目処理待ち時間
        /// </summary>
        public const int First_Timer = 300000;

        /// <summary>
        /// イベントログ書き込み2回目処理待ち時間
        /// </summary>
        public const int Second_Timer = 600000;

        /// <summary>
        /// サービス停止処理発動時点のカウント
        /// </summary>
        public const int Service_Stop_Count = 2;

        /// <summary>
        /// 動作モード
        /// </summary>
        public enum StartMode
        {
            /// <summary>
            /// First selects the five-minute first wait. After that first sleep the loop switches
            /// to Normal, so every later wait is ten minutes.
            /// </summary>
            First = 0,
            Normal=1,
        }

    
   
  }
}
