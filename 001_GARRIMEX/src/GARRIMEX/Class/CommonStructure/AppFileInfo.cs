/*
 * Holds the paths the launcher loop builds from its own executable's folder: the parameter file
 * with its backup and default copy, the status file, and the application.
 */
namespace GARRIMEX.Class.CommonStructure
{
    public struct AppFileInfo
    {

      public string CurrentPath;//自身のパス
      public string CurrentDirName;//自身のディレクトリ名
      public string NECPRMS_FilePath;//xmlファイルのフルパス
      public string DEFAULT_FilePath;//デフォルトファイルのフルパス
      public string NECPRMS_BK_FilePath;//破損時の為の予備ファイル
      public string APP_INFO_FilePath;//ステータス保存ファイル
      public string APP_FilePath;//ＮＥＣからのお知らせアプリのパス
  

    }
}
