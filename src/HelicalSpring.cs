/*
 * Abstract base for compression coil spring calculators, which subclasses complete through
 * calculateList and calculateSingle. The constructor copies the input values from the static
 * InputText, so later edits to InputText do not reach an existing instance. coilDiameter must run
 * before springIndex and calcuParser, because both read mDa. MaterialDat.mDw is the wire thickness
 * used in every diameter formula.
 */
using System;
using System.Windows.Forms;


namespace SpringCalculate2 {
/// <summary>
/// 抽象基本圧縮コイルバネクラス
/// </summary>
abstract class HelicalSpring {

#region フィールド

// バネ性能式解析クラスのインスタンス
protected Parser mParser;
// バネ計算の入力条件
protected string mDcHanded;		// 直径左右
/// <summary>
/// Only the three literal names tested in coilDiameter and calcuDa are recognised; any other value
/// leaves the diameters at their default 0.0.
/// </summary>
protected string mDcName;		// 寸法指定
protected double mDc;			// 寸法指定の最大寸法、または単一寸法
protected double mNa;			// 有効巻き数
protected double mLf;			// 自由時の高さ
protected double mL1;			// バネ長さ１
protected double mL2;			// バネ長さ２
// バネの説明（バネの寸法に係わる）
protected double mDa;			// コイルの平均径（中心を通るバネの線の径）
protected double mDi;			// コイルの内径
protected double mDo;			// コイルの外径
protected double mC;			// バネ指数

protected int mListColumnCount;
protected int mListRowMaxCount;

/// <summary>
/// Rows of output cells. The number of rows depends on list mode and is fixed in the constructor.
/// </summary>
internal string[][] mNewRow;

#endregion

#region コンストラクタ

/// <summary>
/// 抽象基本圧縮コイルバネクラスコンストラクタ
/// </summary>
internal HelicalSpring() {
    mParser = new Parser();

    mDcHanded = InputText.mDcHanded;
    mDcName = InputText.mDcName;
    mDc = InputText.mDcMax;
    mNa = InputText.mNa;
    mLf = InputText.mLenF;
    mL1 = InputText.mLen1;
    mL2 = InputText.mLen2;
    mListRowMaxCount = InputText.mListMaxCount;

    if (InputText.mListMode) {
        // A negative mListRowMaxCount makes this allocation throw an OverflowException.
        mNewRow = new string[mListRowMaxCount][];
    }
    else {
        mNewRow = new string[2][];
    }
}

#endregion

#region メソッド

/// <summary>
/// バネ 計算書 一覧表見出し作成
/// </summary>
internal abstract string calculateList(out int outCount);

internal abstract string calculateSingle(int count);


/// <summary>
/// バネのコイル直径計算メソッド
/// </summary>
protected void coilDiameter() {
    // フィールド抽象クラスのプロパティ
    // バネ計算入力（寸法指定、指定寸法）を基に、
    // コイルの平均径、内径、外径をフィールドに用意する命令
    if (mDcName == "平均径") {
        // With wire thickness 2 and a mean diameter of 20, the inner diameter is 18 and the outer
        // is 22. The other two branches give the same triple from an inner diameter of 18 or an
        // outer diameter of 22.
        mDa = mDc;
        mDi = mDc - MaterialDat.mDw;
        mDo = mDc + MaterialDat.mDw;
    }
    else if (mDcName == "内径") {
        mDa = mDc + MaterialDat.mDw;
        mDi = mDc;
        mDo = mDc + 2.0 * MaterialDat.mDw;
    }
    else if (mDcName == "外径") {
        mDa = mDc - MaterialDat.mDw;
        mDi = mDc - 2.0 * MaterialDat.mDw;
        mDo = mDc;
    }
}

/// <summary>
/// バネ指数
/// </summary>
protected void springIndex() {
    // 平均径と線の太さから バネ指数を計算する
    mC = mDa / MaterialDat.mDw;
}

/// <summary>
/// 式解析をする命令
/// </summary>
/// <param name="expression">式</param>
/// <param name="numTurn">巻き数</param>
/// <returns>式の計算で求まった答え</returns>
protected double calcuParser(string expression, double numTurn) {
    // ユーザー式を解析して計算
    mParser.actExecuteExpression(mDa, MaterialDat.mDw, numTurn, expression);

    // 解析エラーがあった場合は、例外を投げる
    if (mParser.prStatus != Parser.StatusCode.Success) {
        // The parser's message becomes the exception text, so callers must catch the exception to
        // report bad user expressions.
        throw new Exception(mParser.getMessage());
    }

    // 解析結果を返す

    return mParser.getAnswer();
}

/// <summary>
/// 指定寸法と線の太さからコイルの平均径を求める
/// 寸法指定で求め方を変える
/// </summary>
protected double calcuDa(double dc, double dw) {
    // Unlike coilDiameter, this reads its arguments rather than the fields. It can therefore
    // evaluate other dimension and thickness pairs without changing state, and it returns 0.0 when
    // mDcName matches no branch.
    double cDa = 0.0;
    if (mDcName == "平均径") {
        cDa = dc;
    }
    else if (mDcName == "内径") {
        cDa = dc + dw;
    }
    else if (mDcName == "外径") {
        cDa = dc - dw;
    }
    return cDa;
}
#endregion
}
}
