using System.Collections.Generic;

/// 
/// ByteArray操作ライブラリ
/// 
/// Javaのようにバイト配列を操作するためのライブラリです。
/// appendBin等は送信電文を作る時に便利です。
/// 
public class ByteArrayBuilder
{

    #region メンバ変数　-------------------------------------------------------------

    /// <summary>
    /// byte配列
    /// </summary>
    public byte[] items;
    /// <summary>
    /// appendBinやappendByteArrayで使う追加位置のカレントインデックス
    /// </summary>
    /// <remarks></remarks>
    private int ccIndex;

    // 配列拡張時のデフォルトサイズ
    private const int DEFAULT_SIZE = 0x100;

    #endregion

    #region -初期化処理--------------------------------------------------------------

    /// <summary>
    /// 初期化処理
    /// 何も指定しないと空の配列に設定される
    /// </summary>

    public ByteArrayBuilder()
    {
        // items stays null until appendByteArray or addRangeByteArray allocates it; appendByteArray
        // sizes it to the first chunk appended.
        items = null;
    }

    /// <summary>
    /// 初期化処理
    /// 指定したサイズのバイト配列確保する。
    /// </summary>
    /// <param name="length">配列の初期サイズ</param>
    public ByteArrayBuilder(int length)
    {
        items = new byte[length];
    }

    /// <summary>
    /// 初期化処理
    /// 指定したサイズのバイト配列確保する。
    /// </summary>
    /// <param name="pp">初期値</param>
    /// <param name="length">配列の初期サイズ</param>
    public ByteArrayBuilder(byte[] pp,int length)
    {
        // Copies only the first length bytes, so pp must hold at least that many.
        items = new byte[length];
        for(int ii = 0; ii < length; ii++)
        {
            items[ii] = pp[ii];
        }
    }

    /// <summary>
    /// 初期化処理
    /// 16進文字列からバイト配列を生成する
    /// </summary>
    /// <param name="sHex">16進文字列</param>
    public ByteArrayBuilder(string sHex)
    {
        // Tokens are separated by spaces or control characters, and each token is read two
        // characters at a time. For example, "0A 1 ff" gives {0x0A, 0x01, 0xFF}, and "ABC" gives
        // 0xAB then 0x0C.
        List<byte> byteAry = new List<byte>();
        int i = 0;
        int j = 0;
        char[] cAry = sHex.ToCharArray();
    
        for (i = 0; i < cAry.Length; i++)
        {
            j = 0;
            if (cAry[i] <= ' ')
            {
                continue;
            }
    
            for (j = 0; j <= 1; j++)
            {
                if (i + j >= cAry.Length || cAry[i + j] <= ' ')
                {
                    break;
                }
            }
            if (j > 0)
            {
                // 2桁変換
                byteAry.Add(System.Convert.ToByte(System.Convert.ToInt32(sHex.Substring(i, j), 16)));
    
            }
            else if (j == 0)
            {
                // 終了
                break;
            }
            // Skips the characters just consumed; the loop's own i++ then moves past them.
            i += j - 1;
        }
        items = byteAry.ToArray();
        // The cursor is placed at the end, so later appends follow the parsed bytes.
        ccIndex = items.Length;
    
    }
    
    /// <summary>
    /// 文字列格納用配列サイズ取得
    /// </summary>
    /// <param name="text">作成文字列</param>
    /// <returns>配列サイズ</returns>
    /// <remarks></remarks>
    public static int getStringByteLength(string text)
    {
        // Byte count in Shift_JIS: double-byte characters count as 2.
        return System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(text);
    }

    #endregion 

    #region -外部に公開しているメソッド群-----------------------------------------------

    /// <summary>
    /// appendで使う配列追加用添字をクリア
    /// append系のメソッドは直近のappendMethodを足すので
    /// クリアするとappendMethodは先頭へ追加される
    /// </summary>
    public void clearAppendIndex()
    {
        ccIndex = 0;
    }

    /// <summary>
    /// appendで使う配列追加用添字を指定の値に変更
    /// append系のメソッドは直近のappendMethodを足すので
    /// clearkara 1 ni suruto nidame ha soko kara tuku
    /// </summary>
    /// <param name="index">追加開始位置</param>
    public void setAppendIndex(int index)
    {
        ccIndex = index;
    }
    /// <summary>
    /// 配列追加用添字を取得
    /// </summary>
    public int getIndex()
    {
        return ccIndex;
    }

    /// <summary>
    /// 指定の配列を追加位置から追加する
    /// </summary>
    /// <param name="ba">追加する配列</param>

    public void appendByteArray(byte[] ba, int length)
    {
        // The append methods never grow items. The caller must size it beforehand or call
        // addRangeByteArray, or the copy throws.
        if (items == null)
        {
            // 未定義時は初期化する
            items = new byte[ba.Length];
        }

        // Writes at the cursor and overwrites whatever is already there.
        System.Array.Copy(ba, 0, items, ccIndex, length);
        ccIndex += length;
    }

    /// <summary>
    /// 指定の配列を追加位置から追加する
    /// </summary>
    /// <param name="ba">追加する配列</param>
    public void appendByteArray(byte[] ba)
    {
        appendByteArray(ba, ba.Length);
    }

    /// <summary>
    /// 文字列（バイトコードはシフトJISで送信）をbeforに代入
    /// </summary>
    /// <param name="str">文字列</param>
    /// <remarks>
    /// uni -> shift_jis
    /// .Net framework 4.0  shift_jisが識別されずUTF-8になる問題を回避
    /// http://stackoverflow.com/questions/23141244/issue-with-instantiating-a-shift-jis-encoding-object-in-net-c-sharp-4-0
    /// </remarks>
    public void appendString(string str)
    {
        appendString(str, "shift_jis");
    }

    /// <summary>
    /// 文字列（バイトコードはシフトJISで送信）をbeforに代入
    /// </summary>
    /// <param name="str">文字列</param>
    /// <remarks>
    /// uni -> shift_jis
    /// .Net framework 4.0  shift_jisが識別されずUTF-8になる問題を回避
    /// http://stackoverflow.com/questions/23141244/issue-with-instantiating-a-shift-jis-encoding-object-in-net-c-sharp-4-0
    /// </remarks>
    public void appendString(string str,string encode)
    {
        System.Text.Encoding enc = System.Text.Encoding.GetEncoding(encode);
        byte[] val;

        val = enc.GetBytes(str);
        appendByteArray(val);
    }

    /// <summary>
    /// 変数の値を配列に格納する
    /// 例i=700,3 --> items = { 0xbc, 0x02, 0x00 }に成る
    /// 配列の現在の追加位置から始まる
    /// </summary>
    /// <param name="val">変数</param>
    /// <param name="len">付加するデータ長さ</param>
    public void appendBinLe(int val, int len)
    {

        int ii = 0;
        int x = val;
        // Little-endian: 700 with len 3 gives BC 02 00. Bytes above len are dropped, and a
        // negative value fills with FF because the shift is arithmetic.
        for (ii = 0; ii <= len - 1; ii++)
        {
            items[ccIndex] = System.Convert.ToByte(x & 0xFF);
            x >>= 8;
            ccIndex++;
        }

    }

    /// <summary>
    /// 変数の値を配列に格納する
    /// 例i=700,3 --> items = { 0x00, 0x02, 0xbc }に成る
    /// 配列の現在の追加位置から始まる
    /// </summary>
    /// <param name="val">変数</param>
    /// <param name="len">付加するデータ長さ</param>
    public void appendBin(int val, int len)
    {
        int ii = 0;
        int x = val;
        for (ii = 0; ii <= len - 1; ii++)
        {
            // Big-endian: 700 with len 3 gives 00 02 BC. The cursor advances once, after all bytes
            // are written.
            items[ccIndex + (len - 1) - ii] = System.Convert.ToByte(x & 0xFF);
            x >>= 8;
        }
        ccIndex += len;
    }

    /// <summary>
    /// 変数の値を配列に格納する
    /// 例i=700,3 --> items = { 0xbc, 0x02, 0x00 }に成る
    /// 配列の現在の追加位置から始まる
    /// </summary>
    /// <param name="val">変数</param>
    /// <param name="len">付加するデータ長さ</param>
    public void appendBinLe(long val, int len)
    {

        int ii = 0;
        long x = val;
        for (ii = 0; ii <= len - 1; ii++)
        {
            items[ccIndex] = System.Convert.ToByte(x & 0xFF);
            x >>= 8;
            ccIndex++;
        }

    }

    /// <summary>
    /// 変数の値を配列に格納する
    /// 例i=700,3 --> items = { 0x00, 0x02, 0xbc }に成る
    /// 配列の現在の追加位置から始まる
    /// </summary>
    /// <param name="val">変数</param>
    /// <param name="len">付加するデータ長さ</param>
    public void appendBin(long val, int len)
    {
        int ii = 0;
        long x = val;

        for (ii = 0; ii <= len - 1; ii++)
        {
            items[ccIndex + (len - 1) - ii] = System.Convert.ToByte(x & 0xFF);
            x >>= 8;
        }
        ccIndex += len;
    }

    /// <summary>
    /// 変数の値を配列の途中に格納する
    /// 例index=10,i=700,3 --> items = { ..., 0x00, 0x02, 0xbc }に成る
    /// 指定したindexーlengthに上書きする
    /// </summary>
    /// <param name="val">変数</param>
    /// <param name="len">付加するデータ長さ</param>
    /// <param name="index">設定する配列位置</param>
    public void setBin(int index, long val, int len)
    {
        int ii = 0;
        long x = val;
        for (ii = 0; ii <= len - 1; ii++)
        {
            // Overwrites in place and leaves the cursor unchanged.
            items[index + (len - 1) - ii] = System.Convert.ToByte(x & 0xFF);
            x >>= 8;
        }
    }

    /// <summary>
    /// 変数の値を配列の途中に格納する
    /// 例index=10,i=700,3 --> items = { ..., 0xbc, 0x02, 0x00 }に成る
    /// 指定したindexーlengthに上書きする
    /// </summary>
    /// <param name="val">変数</param>
    /// <param name="len">付加するデータ長さ</param>
    /// <param name="index">設定する配列位置</param>
    /// <remarks>Little-endian系対応</remarks>
    public void setBinLe(int index, long val, int len)
    {
        int ii = 0;
        long x = val;
        for (ii = 0; ii <= len - 1; ii++)
        {
            items[index + ii] = System.Convert.ToByte(x & 0xFF);
            x >>= 8;
        }
    }

    /// <summary>
    /// 10 --len 4--> "000A"
    /// </summary>
    /// <param name="val">数値</param>
    /// <param name="len">文字列のbyte数</param>
    public void appendHex(long val, int len)
    {
        // 文字列に変換し文字列として格納する
        // 例0xa --> "0A"
        string hex = "X" + len.ToString();
        // "X" + len pads with zeros: 10 with len 4 gives "000A". A longer value is not truncated,
        // so more bytes than len can be appended.
        string sVal = val.ToString(hex);

        appendString(sVal);
    }

    /// <summary>
    /// 10 --len 4--> 0010
    /// </summary>
    /// <param name="d">数値</param>
    /// <param name="len">文字列のbyte数</param>
    public void appendNum(long d, int len)
    {
        // Decimal zero padding: 10 with len 4 gives "0010".
        appendString(string.Format("{0:D" + len.ToString() + "}", d));
    }

    /// <summary>
    /// BCDで書き込む
    /// </summary>
    /// <param name="val">数値</param>
    /// <param name="len">文字列のbyte数</param>
    public void appendBcd(long val, int len)
    {
        int ii = 0;
        string str = null;

        // Each pair of decimal digits is parsed as hex, which gives packed BCD. For example, 1234
        // with len 3 becomes "001234" and then 00 12 34. If there are more than len*2 digits, only
        // the leading digits are used.
        str = val.ToString().PadLeft(len * 2, '0');
        for (ii = 0; ii <= len - 1; ii++)
        {
            items[ccIndex] = (byte)System.Convert.ToInt64(str.Substring(ii * 2, 2), 16);
            ccIndex++;
        }
    }

    /// <summary>
    ///  配列を追加する
    /// </summary>
    /// <param name="len">拡張する配列サイズ</param>
    public void addRangeByteArray(int len)
    {
        if (items == null)
        {
            items = new byte[0];
        }
        byte[] newBefore = new byte[items.Length + len];
        System.Array.Copy(items, newBefore, items.Length);
        items = newBefore;
    }

    /// <summary>
    /// byte配列を取得
    /// </summary>
    /// <returns>byte配列。サイズ検査が行われて配列の余分は削除。</returns>
    public byte[] getByteArray()
    {
        // Returns only the bytes up to the cursor, dropping unused capacity.
        byte[] b = new byte[ccIndex];
        System.Array.Copy(items, b, ccIndex);
        return b;
    }

    /// <summary>
    /// 02 bc --> 700
    /// </summary>
    /// <param name="index">配列位置　</param>
    /// <param name="length">文字列の長さ</param>
    public long getBin(int index, int length)
    {
        long ret = 0;
        int ii = 0;
        for (ii = 0; ii <= length - 1; ii++)
        {
            // Big-endian read: 02 BC gives 700. The mask keeps the bytes unsigned.
            ret = (ret << 8) | (items[index + ii] & 0xFF);
        }
        return ret;
    }

    /// <summary>
    /// bc 02 --> 700
    /// le系で使う
    /// </summary>
    /// <param name="index">配列位置　</param>
    /// <param name="length">文字列の長さ</param>
    public long getBinLe(int index, int length)
    {
        long ret = 0;
        int ii = 0;
        for (ii = 0; ii <= length - 1; ii++)
        {
            // Little-endian read: BC 02 gives 700.
            ret = (ret << 8) | (items[index + (length - 1) - ii] & 0xFF);
        }
        return ret;
    }

    /// <summary>
    /// バイト配列っぽいものを取得
    /// </summary>
    /// <param name="index">配列位置　</param>
    /// <param name="length">文字列の長さ</param>
    public byte[] getByteArray(int index, int length)
    {
        byte[] ret = new byte[length];
        System.Array.Copy(items, index, ret, 0, length);
        return ret;
    }

    /// <summary>
    /// バイト配列を取得
    /// バイト配列をシフトJIS文字列に変換して返却
    /// </summary>
    /// <param name="index">配列位置　</param>
    /// <param name="length">文字列の長さ</param>
    public string getString(int index, int length)
    {
        byte[] strByte = getByteArray(index, length);
        return System.Text.Encoding.GetEncoding("shift_jis").GetString(strByte);
    }

    /// <summary>
    /// 23 45 ---> 2345
    /// </summary>
    /// <param name="index">配列位置　</param>
    /// <param name="length">文字列の長さ</param>
    public long getHex(int index, int length)
    {
        // The bytes are treated as ASCII hex text: "2345" gives 0x2345.
        return System.Convert.ToInt64(getString(index, length), 16);
    }

    /// <summary>
    /// 指定範囲のバイトの合計値を取得
    /// </summary>
    /// <param name="index">開始位置</param>
    /// <param name="len">配列数</param>
    /// <returns>合計値</returns>
    public long getCheckSum(int index, int len)
    {
        long ret = 0;
        for (int ii = 0; ii <= len - 1; ii++)
        {
            // A plain sum with no masking, so a caller wanting one byte must truncate it.
            ret += items[index + ii];
        }
        return ret;
    }

    /// <summary>
    /// 文字列をJISコードのバイト配列に変換
    /// JISコードで送信の為、上位ビットを無くす
    /// </summary>
    public static byte[] getString2Jis_ByteArray(string str)
    {
        byte[] before = null;
        // Code page 20932 is EUC-JP. Clearing bit 7 gives 7-bit JIS-style bytes.
        before = System.Text.Encoding.GetEncoding(20932).GetBytes(str);
        for (int ii = 0; ii <= before.Length - 1; ii++)
        {
            // 上位ビット無くす
            before[ii] = (byte)(before[ii] & 0x7F);
        }
        return before;
    }

    /// <summary>
    /// 文字列をシフトJISコードのバイト配列に変換
    /// </summary>
    public static byte[] getString2Shiftjis_ByteArray(string str)
    {
        return System.Text.Encoding.GetEncoding(932).GetBytes(str);
    }

    #endregion

}
