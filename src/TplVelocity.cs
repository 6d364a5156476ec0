/*
 * Fills a template file by replacing $name and ${name} references with values registered through
 * put. A name that was never put stays as written, and a null value becomes an empty string.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace evvivo
{
    /// <summary>
    /// テンプレートの $name / ${name} を値で置き換える
    /// </summary>
    public class TplVelocity
    {
        /// <summary>
        /// The keys use the default ordinal comparer, so names are case-sensitive; putting the same
        /// name again replaces the value.
        /// </summary>
        private Dictionary<string, object> mValues = new Dictionary<string, object>();

        /// <summary>
        /// 参照名は英数字と'_'(最長一致)
        /// </summary>
        private static readonly Regex REF = new Regex(@"\$\{([A-Za-z0-9_]+)\}|\$([A-Za-z0-9_]+)");

        public void put(string name, object value)
        {
            mValues[name] = value;
        }

        /// <summary>
        /// テンプレートファイル(exeのフォルダから)に値を埋め込んだ文字列を返す
        /// 未登録の参照は書かれたまま残す
        /// </summary>
        public string merge(string templateFile)
        {
            // A relative name is resolved against the exe's folder.
            string text = File.ReadAllText(Path.Combine(Application.StartupPath, templateFile));
            return REF.Replace(text, m =>
            {
                // Group 1 matches the braced form and group 2 the bare form. A bare reference
                // takes the longest run of letters, digits and underscores, so "$ab_c.d" looks up
                // "ab_c", while "${a}b" looks up "a".
                string name = m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
                object value;
                if (!mValues.TryGetValue(name, out value)) return m.Value;
                return (value == null) ? "" : value.ToString();
            });
        }
    }
}
