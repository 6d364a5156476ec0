using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;


/// <summary>
/// INIファイルアクセスライブラリ。
/// </summary>
public class IniFile
{

    /// <summary>
    /// INIファイルパス
    /// </summary>
    private string mPath;


    /// <summary>
    /// INIファイルから文字列を取得するWindows API
    /// </summary>
    /// <param name="lpApplicationName">セクション名</param>
    /// <param name="lpKeyName">キー名</param>
    /// <param name="lpDefault">取得できなかったときの初期値</param>
    /// <param name="lpReturnedstring">取得データ</param>
    /// <param name="nSize">文字列バッファ数</param>
    /// <param name="lpFileName">INIデータPATH</param>
    /// <returns>文字数</returns>
    [DllImport("kernel32.dll")]
    private static extern int GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnedstring, int nSize, string lpFileName);
    /// <summary>
    /// WritePrivateProfileString with a null value deletes the key, and with a null key it deletes
    /// the whole section.
    /// </summary>
    [DllImport("kernel32.dll")]
    private static extern int WritePrivateProfileString(string lpApplicationName, string lpKeyName, string lpstring, string lpFileName);


    /// <summary>
    /// コンストラクト関数
    /// </summary>
    /// <param name="path">iniファイルのパス</param>
    public IniFile(string path)
    {
        mPath = path;
    }

    public IniFile()
    {
        // The file sits in the executable's folder and is named after the assembly. For example,
        // app.exe uses app.ini.
        mPath = System.IO.Path.Combine(Application.StartupPath, System.IO.Path.GetFileNameWithoutExtension(GetType().Assembly.Location)) + ".ini";
    }

    /// <summary>
    /// Profile文字列を取得
    /// </summary>
    /// <param name="section">セクション名</param>
    /// <param name="key">キー名</param>
    /// <returns>取得できなかった場合は空文字が返る</returns>
    public string getIniValue(string section, string key)
    {
        // Values longer than the 256-character buffer come back truncated by the API.
        StringBuilder sb = new StringBuilder(256);

        GetPrivateProfileString(section, key, string.Empty, sb, sb.Capacity, mPath);
        return sb.ToString();
    }

    /// <summary>
    /// Profile文字列を取得
    /// </summary>
    /// <param name="section">セクション名</param>
    /// <param name="key">キー名</param>
    /// <returns>取得できなかった場合は指定文字が返る</returns>
    public string getValue(string section, string key, string defaultvalue)
    {
        StringBuilder sb = new StringBuilder(256);

        // Returns defaultvalue when the key or the file is missing. An empty value that is present
        // in the file returns "".
        GetPrivateProfileString(section, key, defaultvalue, sb, sb.Capacity, mPath);
        return sb.ToString();
    }

    /// <summary>
    /// Profile文字列を書く込み
    /// </summary>
    /// <param name="section">セクション名</param>
    /// <param name="key">キー名</param>
    /// <param name="value">書き込むデータ</param>
    /// <remarks></remarks>
    public void setValue(string section, string key, string value)
    {
        // Writes straight to the file on every call, with no caching.
        WritePrivateProfileString(section, key, value, mPath);
    }

    /// <summary>
    /// ProfileStringを取得・設定
    /// </summary>
    /// <param name="section">セクション名</param>
    /// <param name="key">キー名</param>
    /// <returns>取得できなかった場合は空文字が返る</returns>
    /// <remarks></remarks>
    public string this[string section, string key]
    {
        get
        {
            StringBuilder sb = new StringBuilder(256);

            GetPrivateProfileString(section, key, string.Empty, sb, sb.Capacity, mPath);
            return sb.ToString();
        }
        set
        {
            WritePrivateProfileString(section, key, value, mPath);
        }
    }
}
