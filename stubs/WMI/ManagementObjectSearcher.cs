// WMI の代替（スタブ）: Windows の WMI (System.Management) の代わりに、Mono 上でこのマシンの情報から
// 答えを作る。Mono の System.Management は Get() で NotImplementedException を投げるため。
// プログラムが実行する二つのクエリだけに答える:
//   SELECT * FROM Win32_Process            : 実行中のプロセスごとに Name (実行ファイル名)
//   SELECT SerialNumber FROM Win32_OperatingSystem : 環境変数 OS_SERIALNUMBER、なければ /etc/machine-id
using System;
using System.Collections;
using System.IO;

namespace System.Management
{
	/// <summary>
	/// WMI クエリの検索（Win32_Process と Win32_OperatingSystem のみ）
	/// </summary>
	public class ManagementObjectSearcher : IDisposable
	{
		private string _query;

		public ManagementObjectSearcher(string queryString)
		{
			_query = queryString;
		}

		// スタブはネイティブ資源を持たないので、Dispose は何もしない
		public void Dispose()
		{
		}

		/// <summary>
		/// クエリを実行して結果を返す
		/// </summary>
		public ManagementObjectCollection Get()
		{
			// FROM の後ろのクラス名で答えを決める
			string[] words = _query.Split(new char[]{' '}, StringSplitOptions.RemoveEmptyEntries);
			// Only the class name after FROM is read, so the SELECT list is ignored and each
			// result carries one fixed property. Real WMI returns the selected properties, and it
			// runs queries on any class instead of throwing NotSupportedException as this stub
			// does.
			int idx = Array.FindIndex(words, w => w.ToUpperInvariant() == "FROM");
			string wmiClass = (idx >= 0 && idx + 1 < words.Length) ? words[idx + 1] : "";
			ArrayList list = new ArrayList();
			switch(wmiClass.ToUpperInvariant())
			{
				case "WIN32_PROCESS":
				{
					foreach(string dir in Directory.GetDirectories("/proc"))
					{
						int pid;
						if(!int.TryParse(Path.GetFileName(dir), out pid))
							continue;
						string name = Process_Name(dir);
						if(name != null)
							list.Add(new ManagementObject("Name", name));
					}
					break;
				}
				case "WIN32_OPERATINGSYSTEM":
				{
					string serial = Environment.GetEnvironmentVariable("OS_SERIALNUMBER");
					if(string.IsNullOrEmpty(serial))
						serial = File.ReadAllText("/etc/machine-id").Trim();
					list.Add(new ManagementObject("SerialNumber", serial));
					break;
				}
				default:
					throw new NotSupportedException("WMI stub: " + _query);
			}
			return new ManagementObjectCollection(list);
		}

		/// <summary>
		/// プロセスの実行ファイル名（Mono で動くプログラムはそのアセンブリのファイル名）
		/// </summary>
		private static string Process_Name(string procDir)
		{
			try
			{
				string[] args = File.ReadAllText(Path.Combine(procDir, "cmdline")).Split(new char[]{'\0'}, StringSplitOptions.RemoveEmptyEntries);
				if(args.Length == 0)
					return File.ReadAllText(Path.Combine(procDir, "comm")).Trim();
				string exe = Path.GetFileName(args[0]);
				// mono / cli の場合は、オプションの後の最初の引数が実行されるアセンブリ
				if(exe.StartsWith("mono") || exe == "cli")
				{
					for(int i = 1; i < args.Length; i++)
					{
						if(!args[i].StartsWith("-"))
							return Path.GetFileName(args[i]);
					}
				}
				return exe;
			}
			catch
			{
				// 調べている間に終了したプロセス
				return null;
			}
		}
	}

	/// <summary>
	/// クエリ結果の集まり
	/// </summary>
	public class ManagementObjectCollection : IEnumerable, IDisposable
	{
		private ArrayList _items;

		internal ManagementObjectCollection(ArrayList items)
		{
			_items = items;
		}

		public IEnumerator GetEnumerator()
		{
			return _items.GetEnumerator();
		}

		public void Dispose()
		{
		}
	}

	/// <summary>
	/// WMI オブジェクト（プロパティ一つ）
	/// </summary>
	public class ManagementObject : IDisposable
	{
		private string _name;
		private object _value;

		internal ManagementObject(string name, object value)
		{
			_name = name;
			_value = value;
		}

		public object this[string propertyName]
		{
			get
			{
				// An unknown property name throws ArgumentException here, whereas real WMI throws
				// ManagementException.
				if(propertyName != _name)
					throw new ArgumentException("WMI stub: no property " + propertyName);
				return _value;
			}
		}

		public void Dispose()
		{
		}
	}
}
