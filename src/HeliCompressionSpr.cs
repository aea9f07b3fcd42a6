/*
 * Searches for and evaluates compression coil spring designs in two modes. calculateList scans
 * material rows, coil diameters and active turns, keeping each combination that passes a chain of
 * limits. calculateSingle evaluates one design that is already set up and checks every limit. Both
 * modes call the same private helpers, which share results only through instance fields, inherited
 * fields such as mDa, mNa, mLf, mL1 and mL2, and the static MaterialDat values. The helpers must
 * run in order: turns and seat heights, then solid height, spring constant, loads, stress
 * correction factor and stresses. addList writes each result as a string row into mNewRow, with
 * columns taken from XmlFile.mCompListNames.
 */
using System;

namespace SpringCalculate2
{
    /// <summary>
    /// The constructor copies the shave and seat settings from InputText once. Later changes to
    /// those InputText values do not reach an existing instance.
    /// </summary>
    class HeliCompressionSpr : HelicalSpring
    {
        /// <summary>穴径抜きがあるか。</summary>
        private string mShave1;
        /// <summary>穴径抜きの条件。</summary>
        private int mShave2;
        /// <summary>端末の座巻き数。</summary>
        private double mSeatN1, mSeatN2;
        /// <summary>応力修正係数を使うかのフラグ。</summary>
        private bool mTCorr;
        /// <summary>総巻数。</summary>
        private double mNt;
        /// <summary>端末の座巻高さ。</summary>
        private double mSeatH1, mSeatH2;
        /// <summary>密着高さ。</summary>
        private double mHs;
        /// <summary>最大たわみ高さの密着高さが小さいかのフラグ。</summary>
        private bool mHmLowHs;
        /// <summary>ばね定数。</summary>
        private double mK;
        /// <summary>自由高さ時のたわみ量</summary>
        private double mW1;
        /// <summary>第２圧縮高さ時のたわみ量。</summary>
        private double mW2;
        /// <summary>自由高さのピッチ。</summary>
        private double mPitchf;
        /// <summary>第１取付け高さのピッチ。</summary>
        private double mPitch1;
        /// <summary>第２取付け高さのピッチ。</summary>
        private double mPitch2;
        /// <summary>第１取付け荷重。</summary>
        private double mP1;
        /// <summary>第２取付け荷重。</summary>
        private double mP2;
        /// <summary>細長比。</summary>
        private double mHfPD;
        /// <summary>応力修正係数。</summary>
        private double mTK;
        /// <summary>第１取付け高さの応力。</summary>
        private double mT1;
        /// <summary>第２取付け高さの応力。</summary>
        private double mT2;
        /// <summary>第２取付け時の許容応力に対する割合。</summary>
        private double mV2;
        /// <summary>最大負荷時の試験荷重。</summary>
        private double mPmax;
        /// <summary>最大たわみ量(最大負荷時)。</summary>
        private double mWmax;
        /// <summary>最大たわみ高さ。</summary>
        private double mHmax;
        /// <summary>最大たわみ高さのピッチ。</summary>
        private double mPitchm;
        /// <summary>第１取付け高さの限界応力係数。</summary>
        private double mT1k;
        /// <summary>第２取付け高さの限界応力係数。</summary>
        private double mT2k;
        /// <summary>質量。</summary>
        private double mMass;
        /// <summary>固有振動数。</summary>
        private double mF;

        /// <summary>コンストラクタ（圧縮コイルばね）</summary>
        internal HeliCompressionSpr()
        {
            mShave1 = InputText.mShave1;
            mShave2 = InputText.mShave2;
            mSeatN1 = InputText.mSeatNum1;
            mSeatN2 = InputText.mSeatNum2;
            mTCorr = InputText.mOptCompCheckTCorr;
            // The column count comes from the first dimension of mCompListNames and is fixed at
            // construction. addList and conditionalJudgment size their row arrays by it.
            mListColumnCount = XmlFile.mCompListNames.GetLength(0);
        }


        /// <summary>リスト一覧の計算</summary>
        /// <param name="outCount">候補数を返す変換引数。</param>
        /// <returns>メッセージの文字列</returns>
        internal override string calculateList(out int outCount)
        {
            string msg = "";

            // 材料入力開始インデックスの処理
            int i = 1;  // 開始位置（最初の材料）
            // By default the scan starts at row 1, so row 0 of the material table is never used as
            // a candidate.
            int loopMax = MaterialGro.mDataTableMateDia.Rows.Count; // 最後の位置
            // A nonzero material index limits the scan to that single row. For example, index 5
            // gives i = 5 and loopMax = 6, which is exactly one pass.
            if (InputText.mMateDiaIndex != 0)
            {
                i = InputText.mMateDiaIndex;
                loopMax = i + 1;
            }

            double _dia = 0.0;          // 線径（ループ内で代入）
            double _tensileStrength = 0.0;  // 引張強さ（ループ内で代入）
            int count = 0;   // 候補の数


            //#######ループ処理-材料---------------------------
            for (; i < loopMax; i++)
            {
                // 入力材料番号の直径と引張強さを抜き出す
                _dia = double.Parse((string)MaterialGro.mDataTableMateDia.Rows[i]["dia"]);
                // dia is stored as text and parsed, while tensileStrength is unboxed directly. If
                // that column holds anything other than a boxed double, the cast throws.
                _tensileStrength = (double)MaterialGro.mDataTableMateDia.Rows[i]["tensileStrength"];
                // 材料パラメータをセットする
                MaterialDat.setDiameterValue(_dia, _tensileStrength);

                //#######ループ処理-コイル径---------------------------
                for (mDc = InputText.mDcMin; mDc <= (InputText.mDcMax + 0.00001); mDc += InputText.mDcStep)
                {
                    // springIndex reads the diameters set by coilDiameter, so these two calls must
                    // stay in this order.
                    coilDiameter();
                    springIndex();

                    // A spring index below the minimum skips only this diameter. One above the
                    // maximum ends the whole diameter loop for this material, which relies on mC
                    // only rising as mDc rises.
                    if (mC < InputText.mOptCMin)
                    { continue; }
                    if (mC > InputText.mOptCMax)
                    { break; }

                    //#######ループ処理-総巻数---------------------------
                    for (mNa = InputText.mOptNaMin; mNa <= InputText.mOptNaMax; mNa += InputText.mNaStep)
                    {
                        // mNt, the seat heights and mHs all depend on the current mNa, so they are
                        // recomputed for each turn count.
                        totalCoils();
                        endTurnHeight();
                        solidHeight();
                        // Breaking here ends the turn-count loop. This relies on mHs only growing
                        // as mNa grows, so every later mNa would also fail.
                        if (mL2 <= mHs)     // 第２取付け高さによってはNaの幅のループ終了。
                        { break; }

                        // mK is stored for display, while loadAndEtc repeats the same stiffness
                        // expression inline.
                        springConstant();
                        /* 荷重またはたわみより他の値を求める。
                         * 最大たわみ量は、算出されるかは不明なので判定へは含めない。 */
                        bool ans = loadAndEtc();
                        // A false result comes only from the load-2 branch, when the derived free
                        // height does not exceed L1.
                        if (ans == false)
                        { continue; }

                        //////////条件判定1&2/////////////
                        if (InputText.mLoad1 != 0 && (mP1 < InputText.mLoad1 * InputText.mLoadRateMin || mP1 > InputText.mLoad1 * InputText.mLoadRateMax))
                        { continue; }
                        // A target load of zero turns its window check off. For example, mLoad1 =
                        // 100 with rates 0.9 and 1.1 keeps only values of mP1 from 90 to 110.
                        if (InputText.mLoad2 != 0 && (mP2 < InputText.mLoad2 * InputText.mLoadRateMin || mP2 > InputText.mLoad2 * InputText.mLoadRateMax))
                        { continue; }

                        freePitch();
                        // The free-height pitch is limited to a multiple of mDa. Only the
                        // free-height pitch is checked during the list scan.
                        if (mPitchf > mDa * InputText.mOptPitchMax) // （条件３：ピッチ）
                        { continue; }

                        aspectRatio();
                        // This break leaves the turn-count loop only, so the scan continues with
                        // the next mDc.
                        if (mHfPD > InputText.mHfPDmax)
                        { break; }  // 制限を超えた場合、以降の計算もすべて超えるので判定を飛ばして、Ｄｃループを抜ける。

                        // 指定自由高さ（第１取付け高さ指定時）や、第２取付け高さ(第２取付け荷重指定時)が、正しくないと不要な計算をする可能性があるので、次のループへ進める。
                        // 第２取付け高さ指定の場合、第１取付け高さが以下となる条件は到達しない。（既に取り除いているので）
                        double _wR = mLf - mHs;    // たわみ代の分母
                        // Deflections must fall inside percentages of the travel from free height
                        // to solid height. For example, mLf = 50 and mHs = 20 give a travel of 30;
                        // with limits of 20% and 80%, mW1 must be at least 6 and mW2 at most 24.
                        if (mW1 < _wR * (InputText.mOptWPerMin / 100) || mW2 > _wR * (InputText.mOptWPerMax / 100))   //（条件４：たわみ代）
                        { continue; }

                        // mTK must be set before shearingStress uses it, and mT2 must be set
                        // before secondStressPerMax divides it.
                        stressCorrectionFactor();
                        shearingStress();
                        secondStressPerMax();

                        // mV2 is a fraction, so the percentage limit is divided by 100 before
                        // comparing.
                        if (mV2 > (InputText.mOptTPerMax / 100))   //（条件５：第２取付け高さの許容応力に対する割合[%]）
                        { continue; }

                        limitStressCoefficient();
                        // For example, mT1k = 0.4 gives a bound of 0.545 × 0.4 + 0.3 = 0.518; mT2k
                        // at or above that bound, or at or above mAtsc, rejects the candidate.
                        if (InputText.mOptCheckHetari && (mT2k >= MaterialDat.mAtsc || mT2k >= (0.545 * mT1k + 0.3)))  // （条件７：限界応力に対しての部品ヘタリを考慮した応力）
                        { continue; }

                        // These values only appear in the output row, so they are computed only
                        // for candidates that passed every check.
                        maximumTestLoad();
                        pitch();
                        mass();
                        naturalFrequency();
                        // count is used as a zero-based row index before it is incremented.
                        addList(count);
                        /////////////////////////////////////////////////////////////
                        /// リスト行数の上限値を超えたらメッセージを戻す。
                        ++count;
                        // The scan stops as soon as the row limit is reached, and the returned
                        // count equals mListRowMaxCount.
                        if (count >= mListRowMaxCount)
                        {
                            msg = "リストの行数が最大値を超えました。";
                            outCount = count;
                            return msg;
                        }
                    }   //#######ループ終了-総巻数---------------------------
                }   //#######ループ終了-コイル径---------------------------
            }   //#######ループ終了-材料---------------------------

            // When some candidates were found, an empty message is returned alongside the count.
            if (count == 0)
            {
                msg = "候補はありません。";
            }

            outCount = count;
            return msg;
        }


        /// <summary>単票の計算</summary>
        /// <param name="count">行の番号</param>
        /// <returns>メッセージの文字列</returns>
        internal override string calculateSingle(int count)
        {
            // Unlike list mode, exceeding the row limit here throws instead of returning a
            // message.
            if (count >= mListRowMaxCount)
            {
                throw new ExceptionCalcu("リストの行数が最大値を超えました。");
            }

            // This path assigns neither mNa, mLf, mL1 nor mL2. They must already hold the design's
            // values before the call.
            totalCoils();
            coilDiameter();
            springIndex();
            // stressCorrectionFactor divides by 4·mC − 4, which is zero when mC is 1. This guard
            // runs before that division can happen.
            if (mC <= 1)
            {
                throw new ExceptionCalcu("ばね指数が 1 以下です。");
            }

            endTurnHeight();
            solidHeight();
            // The exception text reports the minimum L2 to three decimals, taken from the computed
            // solid height.
            if (mL2 <= mHs)
            {
                throw new ExceptionCalcu("第２取付け高さが密着高さ以下です。" + System.Environment.NewLine + "L2 > " + mHs.ToString("F3"));
            }

            springConstant();
            // Unlike list mode, the free height is given here, so both deflections and both loads
            // follow from mK and mLf.
            deflectionAndLoad();


            // A non-positive mW1 means the free height is not above the first fitting height, so
            // every value derived later would be meaningless.
            if (mW1 <= 0)
            {
                throw new ExceptionCalcu("指定の自由高さは第１取付け高さ以下です。");
            }
            freePitch();
            pitch();
            aspectRatio();
            stressCorrectionFactor();
            shearingStress();
            secondStressPerMax();
            maximumTestLoad();
            limitStressCoefficient();
            mass();
            naturalFrequency();
            addList(count);
            // The returned string is empty when every judged column passes.
            string msg = conditionalJudgment();     // これは error では無い。判定結果。

            return msg;
        }


        /// <summary>総巻数</summary>
        private void totalCoils()
        {
            // For example, mNa = 5 with seat turns of 1 and 1 gives mNt = 7.
            mNt = mNa + mSeatN1 + mSeatN2;
        }


        /// <summary>座巻き高さ</summary>
        private void endTurnHeight()
        {
            // The two ends are computed separately so that asymmetric seat turns give different
            // heights.
            mSeatH1 = calcuSeatH(mSeatN1);
            mSeatH2 = calcuSeatH(mSeatN2);
        }

        /// <summary>
        /// The subtraction uses mShave2 even when mShave1 says there is no hole cut. For example,
        /// dw = 2 and mShave2 = 4 remove 2, then 1.5 more.
        /// </summary>
        private double calcuSeatH(double seatN)
        {
            double dw = MaterialDat.mDw;
            double seatH = calcuParser(InputText.mOptCoilHs, seatN) - dw;  // 密着高さ式は座巻き３／４巻を基準としているので、-dw。
            seatH -= (dw - dw / mShave2);// 穴径式も、座巻き３／４巻を基準としているので、-(dw - dw / mShave2)。

            return seatH;
        }

        /// <summary>密着高さ</summary>
        private void solidHeight()
        {
            // Uses the same height expression as the seats, evaluated at the active turn count,
            // plus both seat heights.
            mHs = calcuParser(InputText.mOptCoilHs, mNa) + mSeatH1 + mSeatH2;
        }

        /// <summary>ばね定数</summary>
        private void springConstant()
        {
            // The spring rate is G·d⁴ / (8·Na·Da³). For example, G = 78500, d = 2, Na = 10 and Da
            // = 20 give 1256000 / 640000 = 1.9625.
            mK = (MaterialDat.mG * Math.Pow(MaterialDat.mDw, 4)) / (8 * mNa * Math.Pow(mDa, 3));
        }


        /// <summary>
        /// Fixes one of the two loads from input, then derives the other load, both deflections and
        /// the free height. It inverts the same rate expression that springConstant uses.
        /// </summary>
        private bool loadAndEtc()
        {
            // Worked example for mFlagLoad 1: a rate of 2 and P1 = 10 give W1 = 5. With L1 = 30,
            // Lf = 35; with L2 = 25, W2 = 10 and P2 = 20.
            if (InputText.mFlagLoad == 1)
            {
                mP1 = InputText.mLoad1;
                mW1 = (8 * mNa * Math.Pow(mDa, 3) * mP1) / (MaterialDat.mG * Math.Pow(MaterialDat.mDw, 4));
                // Only mLf is written here. mL1 and mL2 are taken as inputs.
                mLf = mL1 + mW1;
                mW2 = mLf - mL2;

                mP2 = (mW2 * MaterialDat.mG * Math.Pow(MaterialDat.mDw, 4)) / (8 * mNa * Math.Pow(mDa, 3));
            }
            else
            {
                // Starting from P2, W1 can come out zero or negative when L1 is not below the
                // derived free height. That case is rejected below.
                mP2 = InputText.mLoad2;
                mW2 = (8 * mNa * Math.Pow(mDa, 3) * mP2) / (MaterialDat.mG * Math.Pow(MaterialDat.mDw, 4));
                mLf = mL2 + mW2;
                mW1 = mLf - mL1;
                if (mW1 <= 0)
                {
                    return false;
                }

                mP1 = (mW1 * MaterialDat.mG * Math.Pow(MaterialDat.mDw, 4)) / (8 * mNa * Math.Pow(mDa, 3));
            }
            return true;
        }

        /// <summary>
        /// Uses the stored mK, so springConstant must have run first.
        /// </summary>
        private void deflectionAndLoad()
        {
            mW1 = mLf - mL1;
            mW2 = mLf - mL2;
            // No sign check is made here. calculateSingle tests mW1 afterwards.
            mP1 = mK * mW1;
            mP2 = mK * mW2;
        }


        /// <summary>自由高さのピッチ</summary>
        private void freePitch()
        {
            // The gap above solid height is shared among the active turns, and the wire diameter
            // is added back. For example, Lf = 50, Hs = 20, Na = 10 and dw = 2 give 30/10 + 2 = 5.
            mPitchf = (mLf - mHs) / mNa + MaterialDat.mDw;
        }


        /// <summary>取付け高さのピッチ</summary>
        private void pitch()
        {
            // Uses the same formula as freePitch, taken at each fitting height.
            mPitch1 = (mL1 - mHs) / mNa + MaterialDat.mDw;
            mPitch2 = (mL2 - mHs) / mNa + MaterialDat.mDw;
        }


        /// <summary>細長比</summary>
        private void aspectRatio()
        {
            // 端末の形状による座屈係数を取り除いた、細長比がここで言う「細長比」。
            mHfPD = mLf / mDa;
        }


        /// <summary>応力修正係数</summary>
        private void stressCorrectionFactor()
        {
            // Wahl-type correction factor. For example, C = 8 gives 31/28 + 0.615/8 ≈ 1.107 +
            // 0.077 = 1.184.
            mTK = (4 * mC - 1) / (4 * mC - 4) + 0.615 / mC;
        }


        /// <summary>第１取付け高さ、第２取付け高さ時のせん断応力</summary>
        private void shearingStress()
        {
            // Uncorrected torsional shear stress is 8·Da·P / (π·d³), and it scales linearly with
            // the load.
            mT1 = (8 * mDa * mP1) / (Math.PI * Math.Pow(MaterialDat.mDw, 3));
            mT2 = (8 * mDa * mP2) / (Math.PI * Math.Pow(MaterialDat.mDw, 3));

            // 応力修正係数
            if (mTCorr)
            {
                // The factor is applied only when the correction flag copied at construction is
                // set.
                mT1 *= mTK;
                mT2 *= mTK;
            }
        }


        /// <summary>第２取付け高さにおける最大負荷時(P2max)に対する応力（割合）</summary>
        private void secondStressPerMax()
        {
            // A plain ratio to mTars, not a percentage. Callers compare it against the percentage
            // limit divided by 100.
            mV2 = mT2 / MaterialDat.mTars;
        }


        /// <summary>最大負荷時の試験荷重(応力修正係数なし)</summary>
        private void maximumTestLoad()
        {
            // The inverse of the shear formula: the load at which the uncorrected stress equals
            // mTars.
            mPmax = (Math.PI * Math.Pow(MaterialDat.mDw, 3) * MaterialDat.mTars) / (8 * mDa);
            if (mTCorr)     // 応力修正係数は、最大負荷時でも適用する。
            {
                // Dividing by mTK makes the corrected stress at mPmax equal mTars.
                mPmax = mPmax / mTK;
            }
            // Deflection at mPmax, using the same rate expression as loadAndEtc.
            mWmax = (8 * mNa * Math.Pow(mDa, 3) * mPmax) / (MaterialDat.mG * Math.Pow(MaterialDat.mDw, 4));
            mHmax = mLf - mWmax;

            // A true flag means the spring reaches solid height before reaching mPmax.
            if (mHmax < mHs)
            {
                mHmLowHs = true;
            }
            else
            {
                mHmLowHs = false;
            }

            // When mHmax is below mHs, this pitch comes out smaller than the wire diameter.
            mPitchm = (mHmax - mHs) / mNa + MaterialDat.mDw;
        }


        /// <summary>限界応力係数</summary>
        private void limitStressCoefficient()
        {
            // 第１取付け高さ、第２取付け高さそれぞれのの限界応力係数
            mT1k = mT1 / MaterialDat.mPF;
            // Both ratios against mPF feed the settling check in the list scan and in
            // conditionalJudgment.
            mT2k = mT2 / MaterialDat.mPF;
        }


        /// <summary>質量</summary>
        private void mass()
        {
            // The mass is the wire volume times MaterialDat.mM: cross-section area times a helix
            // length of π·Da per turn over all mNt turns.
            double r = MaterialDat.mDw / 2;
            double Aa = Math.PI * Math.Pow(r, 2);   // 素線の断面積
            mMass = Math.PI * mDa * mNt * Aa * MaterialDat.mM;       // 素線の体積に密度を掛けた質量

            // Only the exact string "有り" enables the hole-cut deduction.
            if (mShave1 == "有り")
            {
                // The deducted area follows the same dw/mShave2 proportion as calcuSeatH, taken
                // over a quarter of one turn's length π·Da.
                double Ah = (Math.PI * mDa / 4) * (Aa - Aa / mShave2);   // 穴径の体積
                mMass -= Ah * MaterialDat.mM;
            }
        }

        /// <summary>固有振動数</summary>
        private void naturalFrequency()
        {
            // j selects the vibration mode. With j = 1, k = 0.5.
            int j = 1;

            double k = j / 2d;
            // The density is divided by 1000 before it goes under the square root with G. This is
            // the only place mM is scaled.
            mF = k * ((22.36 * MaterialDat.mDw) / (Math.PI * mNa * Math.Pow(mDa, 2))) * Math.Sqrt(MaterialDat.mG / (MaterialDat.mM / 1000));
        }


        /// <summary>リスト行列に、値を入れる。</summary>
        private void addList(int index)
        {
            // Only the displayed number is one-based. The storage index stays zero-based.
            int count = index + 1;      // 表示の行数（0,1,2,...）→（1,2,3,...）
            string[] rowArr = new string[mListColumnCount];     // 一行の列配列

            string header = "";     // 列ヘッダ
            string val = "";        // 文字列化した値

            for (int i = 0; i < mListColumnCount; i++)
            {
                // Column order and header keys come entirely from the first column of
                // mCompListNames.
                header = XmlFile.mCompListNames[i, 0];

                switch (header)
                {
                    // Fixed-point formats set the decimals shown: F2, F3, or F4 for mK. The
                    // boolean columns use "True" or "False".
                    case "c_Num":
                        val = count.ToString();
                        break;
                    case "c_d":
                        val = MaterialDat.mDw.ToString("F3");
                        break;
                    case "c_Dc":
                        val = mDc.ToString("F3");
                        break;
                    case "c_c":
                        val = mC.ToString("F2");
                        break;
                    case "c_Na":
                        val = mNa.ToString("F3");
                        break;
                    case "c_HfPD":
                        val = mHfPD.ToString("F2");
                        break;
                    case "c_Hf":
                        val = mLf.ToString("F3");
                        break;
                    case "c_H1":
                        val = mL1.ToString("F3");
                        break;
                    case "c_H2":
                        val = mL2.ToString("F3");
                        break;
                    case "c_Hm":
                        val = mHmax.ToString("F3");
                        break;
                    case "c_HmLowThanHs":
                        val = mHmLowHs.ToString();
                        break;
                    case "c_Hs":
                        val = mHs.ToString("F3");
                        break;
                    case "c_k":
                        val = mK.ToString("F4");
                        break;
                    case "c_P1":
                        val = mP1.ToString("F3");
                        break;
                    case "c_P2":
                        val = mP2.ToString("F3");
                        break;
                    case "c_Pm":
                        val = mPmax.ToString("F3");
                        break;
                    case "c_T1":
                        val = mT1.ToString("F2");
                        break;
                    case "c_T2":
                        val = mT2.ToString("F2");
                        break;
                    case "c_Tm":
                        val = MaterialDat.mTars.ToString("F2");
                        break;
                    case "c_V2":
                        val = mV2.ToString("F3");
                        break;
                    case "c_TCorr":
                        val = mTCorr.ToString();
                        break;
                    case "c_TK":
                        val = mTK.ToString("F3");
                        break;
                    case "c_T1k":
                        val = mT1k.ToString("F3");
                        break;
                    case "c_T2k":
                        val = mT2k.ToString("F3");
                        break;
                    case "c_Shave":
                        val = mShave1;
                        break;
                    case "c_ShaveT":
                        val = mShave2.ToString();
                        break;
                    case "c_SeatN1":
                        val = mSeatN1.ToString("F3");
                        break;
                    case "c_SeatH1":
                        val = mSeatH1.ToString("F3");
                        break;
                    case "c_SeatN2":
                        val = mSeatN2.ToString("F3");
                        break;
                    case "c_SeatH2":
                        val = mSeatH2.ToString("F3");
                        break;
                    case "c_Nt":
                        val = mNt.ToString("F3");
                        break;
                    case "c_W1":
                        val = mW1.ToString("F3");
                        break;
                    case "c_W2":
                        val = mW2.ToString("F3");
                        break;
                    case "c_Wm":
                        val = mWmax.ToString("F3");
                        break;
                    case "c_pitchf":
                        val = mPitchf.ToString("F3");
                        break;
                    case "c_pitch1":
                        val = mPitch1.ToString("F3");
                        break;
                    case "c_pitch2":
                        val = mPitch2.ToString("F3");
                        break;
                    case "c_pitchm":
                        val = mPitchm.ToString("F3");
                        break;
                    case "c_DcName":
                        val = mDcName;
                        break;
                    case "c_Do":
                        val = mDo.ToString("F3");
                        break;
                    case "c_Di":
                        val = mDi.ToString("F3");
                        break;
                    case "c_Da":
                        val = mDa.ToString("F3");
                        break;
                    case "c_F":
                        val = mF.ToString("F3");
                        break;
                    case "c_Mass":
                        val = mMass.ToString("F3");
                        break;
                    case "c_DcHand":
                        val = mDcHanded;
                        break;
                    case "c_Material":
                        val = MaterialDat.mName;
                        break;
                    case "c_Group":
                        val = MaterialDat.mGroup;
                        break;
                    default:
                        // Every header in the column list must have a case here, or building the
                        // row throws.
                        System.Exception err = new Exception("未知の列があります。");
                        throw err;
                }
                rowArr[i] = val;    // 列を見て、該当する値を入れる。
            }

            // In list mode each candidate gets its own row slot.
            if (InputText.mListMode == true)
            {
                mNewRow[index] = rowArr;
            }
            else
            {
                // In single mode the values always go to row 0, and conditionalJudgment writes its
                // pass/fail row to slot 1.
                mNewRow[0] = rowArr;
            }
        }


        /// <summary>条件判定</summary>
        /// <returns>不合格の項目があった場合は False、全ての項目で条件を満たせば合格。</returns>   
        private string conditionalJudgment()
        {
            // The verdicts match the text that bool.ToString produces, which the NG scan below
            // compares against.
            string OK = "True";
            string NG = "False";

            string jC = OK;         // ばね指数
            if (mC < InputText.mOptCMin || mC > InputText.mOptCMax)
            {
                jC = NG;
            }
            string jNa = OK;        // 有効巻数
            if (mNa < InputText.mOptNaMin || mNa > InputText.mOptNaMax)
            {
                jNa = NG;
            }
            string jT1 = OK;        // 第１取付け高さの許容応力に対する割合[%]（制限を超えているとき）
            // The first-height stress ratio is judged only in single mode. The list scan never
            // filters on it.
            double p1t = mT1 / MaterialDat.mTars;
            if (p1t > InputText.mOptTPerMax / 100)
            {
                jT1 = NG;
            }
            string jT2 = OK;        // 第２取付け高さの許容応力に対する割合[%]（制限を超えているとき）
            string jV2 = OK;        // 第２取付け時の許容応力に対する割合[%]（制限を超えているとき
            // Both columns come from the same single comparison on mV2.
            if (mV2 > InputText.mOptTPerMax / 100)
            {
                jT2 = NG;
                jV2 = NG;
            }
            string jT1k = OK;       // 第１取付け高さの限界応力係数に対する割合[%]（制限を超えているとき）
            string jT2k = OK;       // 第２取付け高さの限界応力係数に対する割合[%]（制限を超えているとき）
            if (InputText.mOptCheckHetari)
            {
                // Uses the same rule as the list scan's settling check, and both columns are
                // marked together.
                if (mT2k >= MaterialDat.mAtsc || mT2k >= (0.545 * mT1k + 0.3))
                {
                    jT1k = NG;
                    jT2k = NG;
                }
            }

            ///// 自由高さから最大圧縮する高さの間でたわみ量を均等配分しているかどうか /////  
            // たわみ代を算出
            double _wR = mLf - mHs;
            // たわみ量の判定
            string jW1 = OK;        // 第１取付け高さ時のたわみ量（均等配分の制限より小さいとき）
            // Uses the same travel window as the list scan, but each bound is reported separately.
            if (mW1 < _wR * (InputText.mOptWPerMin / 100))
            {
                jW1 = NG;
            }
            string jW2 = OK;        // 第２取付け高さ時のたわみ量（均等配分の制限より大きいとき）
            if (mW2 > _wR * (InputText.mOptWPerMax / 100))
            {
                jW2 = NG;
            }

            ///// ピッチ /////
            // 制限との大小判定
            string jPf = OK;            // 自由高さ
            // Pitch is judged at all four heights here, while the list scan tests only the
            // free-height pitch.
            if (mPitchf > mDa * InputText.mOptPitchMax)
            {
                jPf = NG;
            }
            string jP1 = OK;            // 第１取付け高さ
            if (mPitch1 > mDa * InputText.mOptPitchMax)
            {
                jP1 = NG;
            }
            string jP2 = OK;            // 第２取付け高さ
            if (mPitch2 > mDa * InputText.mOptPitchMax)
            {
                jP2 = NG;
            }
            string jPm = OK;            // 最大圧縮時
            if (mPitchm > mDa * InputText.mOptPitchMax)
            {
                jPm = NG;
            }

            #region
            // 結果は、行外だが容量削減のためにここで作る。
            // コントロールへ代入
            string[] rowArr = new string[mListColumnCount];
            string header = "";
            string judge = "";
            // Columns without a check default to OK, so only the listed headers can ever show
            // False.
            for (int i = 0; i < mListColumnCount; i++)
            {
                header = XmlFile.mCompListNames[i, 0];
                switch (header)
                {
                    case "c_c":
                        judge = jC;
                        break;
                    case "c_Na":
                        judge = jNa;
                        break;
                    case "c_T1":
                        judge = jT1;
                        break;
                    case "c_T2":
                        judge = jT2;
                        break;
                    case "c_V2":
                        judge = jV2;
                        break;
                    case "c_T1k":
                        judge = jT1k;
                        break;
                    case "c_T2k":
                        judge = jT2k;
                        break;
                    case "c_W1":
                        judge = jW1;
                        break;
                    case "c_W2":
                        judge = jW2;
                        break;
                    case "c_pitchf":
                        judge = jPf;
                        break;
                    case "c_pitch1":
                        judge = jP1;
                        break;
                    case "c_pitch2":
                        judge = jP2;
                        break;
                    case "c_pitchm":
                        judge = jPm;
                        break;
                    default:
                        judge = OK;
                        break;
                }
                rowArr[i] = judge;
            }
            // The judgement row fills slot 1, next to the value row that addList put in slot 0.
            mNewRow[1] = rowArr;

            #endregion

            // 判定結果の行に返す文字列
            string msg = "";
            // The first NG found returns the message. No failures leaves the message empty.
            for (int i = 0; i < mListColumnCount; i++)
            {
                if (rowArr[i] == NG)
                {
                    msg = "条件判定を満たしていない項目があります。";
                    return msg;
                }
            }
            return msg;
        }
    }
}
