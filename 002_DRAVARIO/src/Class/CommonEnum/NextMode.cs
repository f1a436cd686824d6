namespace DRAVARIO.Class.CommonEnum
{
	/// <summary>
	/// 次に起動するフォーム（appinfo.xml の /apinfo/form に ToString() の値で記録する）
	/// </summary>
	public enum NextMode
	{
		None,		// 表示しない（終了）
		Wizard,		// ウィザード
		Balloon		// バルーン
	}
}
