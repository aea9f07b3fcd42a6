/*
 * Searches for and evaluates helical extension spring designs. calculateList sweeps material
 * diameter rows, mean coil diameter and active coil count, running a chain of private calculation
 * steps for each candidate and keeping only those that pass the load, stress, deflection and pitch
 * filters. calculateSingle runs the same chain once on the current field values, without
 * filtering, and then builds a True/False judgment row. The steps talk only through instance
 * fields, each reading what earlier steps set (load needs mK, mW1 and mPf, for example), so their
 * call order matters. addList formats the results into string rows in mNewRow, with one entry for
 * each column named in XmlFile.mExteListNames.
 */
using System;

namespace SpringCalculate2
{
    internal class HeliExtensionSpr : HelicalSpring
    {
        private string mHooName1;
        private string mHooName2;
        /// <summary>
        /// Hook lengths start as the entered values. hookLength overwrites each one unless its hook
        /// name is "その他".
        /// </summary>
        private double mHooL1;
        private double mHooL2;
        /// <summary>
        /// When true, shearingStress multiplies both stresses by mTK and maximumTestLoad divides
        /// mPmax by mTK.
        /// </summary>
        private bool mTCorr;

        /// <summary>
        /// mW1 and mW2 are the extensions from the free length mLf to the lengths mL1 and mL2.
        /// </summary>
        private double mW1; private double mW2;
        private double mPitchf; private double mPitch1; private double mPitch2;
        /// <summary>
        /// mTf and mPf are the initial stress and initial tension. calculateSingle sets both to 0
        /// when the free length is given by the user.
        /// </summary>
        private double mTf; private double mPf;
        private double mK;
        private double mP1; private double mP2;
        private double mTK;
        private double mT1; private double mT2; private double mV2;
        private double mPmax; private double mWmax; private double mLmax;
        private double mPitchm;
        private double mT1k; private double mT2k;
        private double mMass; private double mF;

        /// <summary>
        /// True when mLf is derived from the solid length rather than entered. freeLength_S sets
        /// it, and calculateSingle uses it to decide whether initial tension is applied.
        /// </summary>
        private bool mFlagAutLf = true;

        /// <summary>
        /// Hook names, lengths and the correction option are copied from InputText once, so later
        /// input changes do not reach an existing instance. mListColumnCount fixes the width of
        /// every row built by addList and conditionalJudgment.
        /// </summary>
        internal HeliExtensionSpr()
        {
            this.mHooName1 = InputText.mHooName1;
            this.mHooName2 = InputText.mHooName2;
            this.mHooL1 = InputText.mHooLen1;
            this.mHooL2 = InputText.mHooLen2;
            this.mTCorr = InputText.mOptExteCheckTCorr;

            this.mListColumnCount = XmlFile.mExteListNames.GetLength(0);
        }

        /// <summary>
        /// Returns an empty string when candidates were found and the row limit was not hit, and a
        /// message otherwise. outCount is the number of rows added.
        /// </summary>
        internal override string calculateList(out int outCount)
        {
            string str = "";
            
            int rowS = 1;                                                                       //材料の始まりの行(「001002007002」の「002」の行)
            int rowE = MaterialGro.mDataTableMateDia.Rows.Count;                                //材料の終わりの行

            // When a specific diameter is chosen, only that one row is scanned. For example, index
            // 3 gives rowS 3 and rowE 4.
            if (InputText.mMateDiaIndex != 0)
            {
                rowS = InputText.mMateDiaIndex;                                                 //「0」の「その他」以外を選択した時、その行から始める。
                rowE = rowS + 1;                                                                //終わりも変更
            }

            double dia = 0;
            double tS = 0;

            int count = 0;
            double tNaMin = InputText.mOptNaMin;
            // For the "垂直" hook position the active coil count starts 0.25 higher. With mOptNaMin
            // 5 the loop tries 5.25, 5.75 and so on in steps of 0.5.
            if (InputText.mHooPosition == "垂直")
            {
                tNaMin = tNaMin + 0.25;
            }

            for (int row = rowS; row < rowE; row++)                                             //材料(dia)の行のループ
            {
                dia = double.Parse((string)MaterialGro.mDataTableMateDia.Rows[row]["dia"]);
                tS = (double)MaterialGro.mDataTableMateDia.Rows[row]["tensileStrength"];
                // Must run before any step, because every step reads the wire diameter and
                // material values from MaterialDat.
                MaterialDat.setDiameterValue(dia, tS);

                this.mDc = InputText.mDcMin;
                //コイル平均径のループ
                while (this.mDc <= (InputText.mDcMax + 0.00001))
                {
                    this.coilDiameter();
                    this.springIndex();

                    // A spring index below the minimum skips to the next Dc. One above the maximum
                    // ends the Dc loop for this material row.
                    if (!(this.mC < InputText.mOptCMin))
                    {
                        if (this.mC > InputText.mOptCMax) break;

                        this.mNa = tNaMin;//アクティブコイル数のループ
                        while (this.mNa <= InputText.mOptNaMax)
                        {
                            // hookLength and freeLength both evaluate formulas at the current mNa,
                            // so they are recomputed for every coil count.
                            this.hookLength();
                            this.freeLength();
                            this.bendingDown();
                            // W1 <= 0 means L1 is not longer than the free length. This ends the
                            // coil count loop for this Dc.
                            if (this.mW1 <= 0) break;
                            this.freePitch();
                            this.pitch();
                            if (!(this.mPitch2 > (this.mDa * InputText.mOptPitchMax)))
                            {
                                this.initialStress();//自由高さ誤差による

                                this.initialTension();
                                this.springConstant();
                                this.load();
                                // A target load of 0 disables its check. Otherwise P must lie
                                // within the target times the min and max rates. With mLoad1 100
                                // and rates 0.9 and 1.1, P1 must be between 90 and 110.
                                if ((InputText.mLoad1 == 0 || (!(this.mP1 < InputText.mLoad1 * InputText.mLoadRateMin) && !(this.mP1 > InputText.mLoad1 * InputText.mLoadRateMax)))
                                    && (InputText.mLoad2 == 0 || (!(this.mP2 < InputText.mLoad2 * InputText.mLoadRateMin) && !(this.mP2 > InputText.mLoad2 * InputText.mLoadRateMax))))
                                {
                                    this.stressCorrectionFactor();
                                    this.shearingStress();
                                    this.secondStressPerMax();
                                    // mV2 is a ratio, and the option is a percentage, hence the
                                    // division by 100.
                                    if (!(this.mV2 > (InputText.mOptTPerMax / 100.0d)))//要素可否の計算
                                    {
                                        this.maximumTestLoad();
                                        // W1 must be at least mOptWPerMin percent of Wmax and W2
                                        // at most mOptWPerMax percent. The pitch at maximum
                                        // extension is checked only when mOptExteCheckPitch is
                                        // set.
                                        if (!(this.mW1 < (this.mWmax * (InputText.mOptWPerMin / 100.0d)))
                                            && !(this.mW2 > (this.mWmax * (InputText.mOptWPerMax / 100.0d)))
                                            && (!InputText.mOptExteCheckPitch || !(this.mPitchm > (this.mDa * InputText.mOptPitchMax))))
                                        {
                                            this.limitStressCoefficient();
                                            //付加条件(チェックの有無によって無視)
                                            if (!InputText.mOptCheckHetari || (!(this.mT2k >= MaterialDat.mAtsc) && !(this.mT2k >= (0.545 * this.mT1k + 0.3))))
                                            {
                                                this.mass();
                                                this.naturalFrequency();

                                                this.addList(count);
                                                count++;

                                                // Reaching mListRowMaxCount stops the whole search
                                                // at once and returns the count reached so far.
                                                if (count >= mListRowMaxCount)
                                                {
                                                    str = "リストの行数が最大値を超えました。";
                                                    outCount = count;
                                                    return str;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            //アクティブ巻数の刻み値
                            this.mNa = this.mNa + 0.5;
                        }
                    }
                    //内径寸法の刻み値
                    this.mDc = this.mDc + InputText.mDcStep;
                }
            }

            if (count == 0)
            {
                str = "候補はありません。";
            }

            outCount = count;
            return str;
        }

        /// <summary>
        /// Works on the current field values instead of looping, and throws ExceptionCalcu for
        /// invalid geometry. Every step runs unconditionally, and the judgment row then records
        /// which limits fail.
        /// </summary>
        internal override string calculateSingle(int count)
        {
            if (count >= mListRowMaxCount)
            {
                throw new ExceptionCalcu("リストの行数が最大値を超えました。");
            }

            this.coilDiameter();
            this.springIndex();
            // For C <= 1 the correction factor's denominator 4C-4 is zero or negative.
            if (this.mC <= 1)
            {
                throw new ExceptionCalcu("ばね指数が 1 以下です。");
            }

            this.hookLength();
            this.freeLength_S();
            if (!this.mFlagAutLf)
            {
                // A given free length must exceed the solid length by more than 0.0005. The
                // message shows that bound to three decimals.
                double lfMin = this.calcuSolidLength() + 0.0005;
                if (this.mLf <= lfMin)
                {
                    throw new ExceptionCalcu("指定の自由長さは密着巻以下になります。" + Environment.NewLine + "Lf >= " + lfMin.ToString("F3"));
                }
            }

            this.bendingDown();
            if (this.mW1 <= 0)
            {
                throw new ExceptionCalcu("自由長さが第１取付け長さ以上です。");
            }

            this.freePitch();
            this.pitch();
            //同じ長さで計算するとき、自由高さ誤差の式が崩れるので、自由高さの誤差は除外。
            if (this.mFlagAutLf)
            {
                this.initialStress();//自由高さ誤差による
                this.initialTension();
            }
            else
            {
                // With a user-given free length there is no initial tension, so the loads become k
                // times W alone.
                this.mTf = 0;
                this.mPf = 0;
            }
            
            this.springConstant();
            this.load();
            this.stressCorrectionFactor();
            this.shearingStress();
            this.secondStressPerMax();
            this.maximumTestLoad();
            this.limitStressCoefficient();
            this.mass();
            this.naturalFrequency();
            this.addList(count);

            // Runs after addList, because it writes its judgment row into mNewRow[1].
            string str = this.conditionalJudgment();

            return str;
        }

        //各計算順序
        private void hookLength()
        {
            // "その他" keeps the length the user entered. Other names compute it from a configured
            // formula.
            if (this.mHooName1 != "その他")
            {
                this.mHooL1 = this.calcuHooL(this.mHooName1);
            }
            if (this.mHooName2 != "その他")
            {
                this.mHooL2 = this.calcuHooL(this.mHooName2);
            }
        }

        /// <summary>
        /// Picks the formula string configured for the hook shape and evaluates it with calcuParser
        /// at the current mNa, so mNa must be set first. An unrecognized name throws.
        /// </summary>
        private double calcuHooL(string hooName)
        {
            string str = "";
            switch (hooName)
            {
                case "逆丸フック":
                    str = InputText.mOptExteGyakumaru;
                    break;
                case "丸フック":
                    str = InputText.mOptExteMaru;
                    break;
                case "半丸フック":
                    str = InputText.mOptExteHanmaru;
                    break;
                default:
                    throw new Exception("未確認のフック形状です。");
            }
            return this.calcuParser(str, this.mNa);
        }

        private void freeLength()
        {
            // In list mode the free length is always the solid length.
            this.mLf = this.calcuSolidLength();
        }

        private void freeLength_S()
        {
            // An entered length of 0 means the length is derived from the solid length. Any other
            // value is left in mLf and marked as user-given.
            this.mFlagAutLf = false;
            if (InputText.mLenF == 0)
            {
                this.mLf = this.calcuSolidLength();
                this.mFlagAutLf = true;
            }
        }

        private double calcuSolidLength()
        {
            // The solid length is both hook lengths plus the coil body formula evaluated at mNa.
            return this.mHooL1 + this.mHooL2 + this.calcuParser(InputText.mOptCoilHs, this.mNa);
        }

        private void bendingDown()
        {
            // For example, L1 30 and Lf 25 give W1 5. A value of 0 or less is rejected by both
            // callers.
            mW1 = mL1 - mLf;
            mW2 = mL2 - mLf;
        }

        private void freePitch()
        {
            double solidLength = this.calcuSolidLength();
            // The length beyond solid is spread over the active coils and added to the wire
            // diameter. In list mode Lf equals the solid length, so mPitchf equals mDw.
            mPitchf = (mLf - solidLength) / mNa + MaterialDat.mDw;
        }

        private void pitch()
        {
            // Each active coil takes an equal share of the extension. For example, W1 5, Na 10 and
            // pitchf 1.2 give pitch1 1.7.
            mPitch1 = mW1 / mNa + mPitchf;
            mPitch2 = mW2 / mNa + mPitchf;
        }

        private void initialStress()
        {
            double optLfPer = InputText.mOptExtePfPer;
            // Tf = G/(100C) times the percent option. For example, G 78500, C 8 and 10 percent
            // give 98.125 times 0.1, which is 9.8125.
            mTf = MaterialDat.mG / (100 * mC) * (optLfPer / 100);
        }

        private void initialTension()
        {
            // The shear stress formula inverted without correction: the load that produces stress
            // mTf in wire mDw on mean diameter mDa.
            mPf = (Math.PI * Math.Pow(MaterialDat.mDw, 3) / (8 * mDa) * mTf);
        }

        private void springConstant()
        {
            // k = G d^4 / (8 Na Da^3). For example, G 78500, d 1, Na 10 and Da 10 give
            // 78500/80000, which is 0.98125.
            mK = (MaterialDat.mG * Math.Pow(MaterialDat.mDw, 4) / (8 * mNa * Math.Pow(mDa, 3)));
        }

        private void load()
        {
            // Loads include the initial tension, so at zero extension P equals mPf.
            this.mP1 = this.mK * this.mW1 + this.mPf;
            this.mP2 = this.mK * this.mW2 + this.mPf;
        }

        private void stressCorrectionFactor()
        {
            // For example, C 8 gives 31/28 + 0.615/8, which is about 1.107 + 0.077 = 1.184. C must
            // exceed 1.
            this.mTK = (4 * mC - 1) / (4 * mC - 4) + (0.615 / mC);
        }

        private void shearingStress()
        {
            // tau = 8 Da P / (pi d^3) for each working load.
            this.mT1 = 8 * mDa * mP1 / (Math.PI * Math.Pow(MaterialDat.mDw, 3));
            this.mT2 = 8 * mDa * mP2 / (Math.PI * Math.Pow(MaterialDat.mDw, 3));

            if (mTCorr)
            {
                this.mT1 = this.mT1 * mTK;
                this.mT2 = this.mT2 * mTK;
            }
        }

        private void secondStressPerMax()
        {
            // Ratio of the second stress to the allowable stress mTarsExte. Callers compare it
            // against mOptTPerMax percent.
            mV2 = mT2 / MaterialDat.mTarsExte;
        }

        private void maximumTestLoad()
        {
            // Load at which the stress reaches mTarsExte. Dividing by mTK keeps the corrected
            // stress at that allowable value.
            this.mPmax = Math.PI * Math.Pow(MaterialDat.mDw, 3) * MaterialDat.mTarsExte / (8 * mDa);

            if (mTCorr)
            {
                this.mPmax = this.mPmax / mTK;
            }
            // Equivalent to (Pmax - Pf)/k, so the initial tension is subtracted before converting
            // to deflection.
            this.mWmax = (8 * mNa * Math.Pow(mDa, 3) * (this.mPmax - mPf) / (MaterialDat.mG * Math.Pow(MaterialDat.mDw, 4)));
            this.mLmax = mLf + mWmax;
            // mLmax and mPitchm are derived from Wmax in the same way that L and pitch relate to
            // W1 and W2.
            this.mPitchm = mWmax / mNa + mPitchf;
        }

        private void limitStressCoefficient()
        {
            // Stresses as ratios to MaterialDat.mPF, used by the check against mAtsc and
            // 0.545*T1k+0.3.
            this.mT1k = this.mT1 / MaterialDat.mPF;
            this.mT2k = this.mT2 / MaterialDat.mPF;
        }

        private void mass()
        {
            double numHook1 = this.calcuHooN(mHooName1, mHooL1);
            double numHook2 = this.calcuHooN(mHooName2, mHooL2);

            double r = MaterialDat.mDw / 2;
            // Wire length pi Da times (active coils plus hook turn equivalents), times the cross
            // section pi r^2, times mM.
            this.mMass = Math.PI * this.mDa * (this.mNa + numHook1 + numHook2)
                                            * Math.PI * Math.Pow(r, 2) * MaterialDat.mM;
        }

        /// <summary>
        /// Converts a hook into an equivalent number of coil turns for mass. Named shapes use fixed
        /// counts, and an unknown name throws.
        /// </summary>
        private double calcuHooN(string hooName, double hooLength)
        {
            double rtNum = 0;
            switch (hooName)
            {
                case "逆丸フック":
                    rtNum = 1.25;
                    break;
                case "丸フック":
                    rtNum = 1.0;
                    break;
                case "半丸フック":
                    rtNum = 0.5;
                    break;
                case "その他":
                    // For "その他", the straight length beyond the coil radius plus half a turn,
                    // divided by one turn's length. Da 10, d 1 and length 10 give (5.5 +
                    // 15.708)/31.416, which is about 0.675. A negative result is clamped to 0.
                    double tS1 = hooLength - (mDa - MaterialDat.mDw) / 2;
                    double tS2 = Math.PI * mDa / 2;
                    double tS3 = Math.PI * mDa;
                    rtNum = (tS1 + tS2) / tS3;
                    if(rtNum < 0)
                    {
                        rtNum = 0;
                    }
                    break;
                default:
                    throw new Exception("未確認のフック形状です。");
            }
            return rtNum;
        }

        private void naturalFrequency()
        {
            int calcuMode = 1;                          //1.固有振動1次の振動数　2.固有振動の高次次数
            double nqRatio = calcuMode / 2d;            //1.固有振動数比
            // With calcuMode 1 the ratio is 0.5, giving f = 0.5 * 22.36 d / (pi Na Da^2) * sqrt(G
            // / (mM/1000)).
            this.mF = nqRatio * (22.36 * MaterialDat.mDw) / (Math.PI * mNa * Math.Pow(mDa, 2))
                                                       * Math.Sqrt(MaterialDat.mG / (MaterialDat.mM / 1000));//単位質量変換
        }

        private void addList(int index)
        {
            // Row numbers shown to the user start at 1 while index starts at 0.
            int rowNum = index + 1;//データテーブル表示用
            string[] outArray = new string[this.mListColumnCount];

            string tcolNa = "";
            string tcolVa = "";
            //数値を文字列に変換して、格納
            for (int count = 0; count < mListColumnCount; count++)
            {
                // Column order and content come from mExteListNames. Any name not handled here
                // throws, so the configured columns must use only these keys.
                tcolNa = XmlFile.mExteListNames[count, 0];
                switch (tcolNa)
                {
                    case "e_Num":
                        tcolVa = rowNum.ToString();
                        break;
                    case "e_d": 
                        tcolVa = MaterialDat.mDw.ToString("F3");
                        break;
                    case "e_Dc":
                        tcolVa = mDc.ToString("F3");
                        break;
                    case "e_c":
                        tcolVa = mC.ToString("F2");
                        break;
                    case "e_Na":
                        tcolVa = mNa.ToString("F3");
                        break;
                    case "e_Lf": 
                        tcolVa = mLf.ToString("F3");
                        break;
                    case "e_L1":
                        tcolVa = mL1.ToString("F3");
                        break;
                    case "e_L2":
                        tcolVa = mL2.ToString("F3");
                        break;
                    case "e_Lm":
                        tcolVa = mLmax.ToString("F3");
                        break;
                    case "e_k":
                        tcolVa = mK.ToString("F4");
                        break;
                    case "e_Pf":
                        tcolVa = mPf.ToString("F3");
                        break;
                    case "e_P1":
                        tcolVa = mP1.ToString("F3");
                        break;
                    case "e_P2":
                        tcolVa = mP2.ToString("F3");
                        break;
                    case "e_Pm":
                        tcolVa = mPmax.ToString("F3");
                        break;
                    case "e_Tf":
                        tcolVa = mTf.ToString("F2");
                        break;
                    case "e_T1":
                        tcolVa = mT1.ToString("F2");
                        break;
                    case "e_T2":
                        tcolVa = mT2.ToString("F2");
                        break;
                    case "e_Tm":
                        tcolVa = MaterialDat.mTarsExte.ToString("F2");
                        break;
                    case "e_V2":
                        tcolVa = mV2.ToString("F3");
                        break;
                    case "e_TCorr":
                        tcolVa = mTCorr.ToString();
                        break;
                    case "e_TK":
                        tcolVa = mTK.ToString("F3");
                        break;
                    case "e_T1k":
                        tcolVa = mT1k.ToString("F3");
                        break;
                    case "e_T2k":
                        tcolVa = mT2k.ToString("F3");
                        break;
                    case "e_HooName1":
                        tcolVa = mHooName1;
                        break;
                    case "e_HooL1":
                        tcolVa = mHooL1.ToString("F3");
                        break;
                    case "e_HooName2":
                        tcolVa = mHooName2;
                        break;
                    case "e_HooL2":
                        tcolVa = mHooL2.ToString("F3");
                        break;
                    case "e_W1":
                        tcolVa = mW1.ToString("F3");
                        break;
                    case "e_W2":
                        tcolVa = mW2.ToString("F3");
                        break;
                    case "e_Wm":
                        tcolVa = mWmax.ToString("F3");
                        break;
                    case "e_pitchf":
                        tcolVa = mPitchf.ToString("F3");
                        break;
                    case "e_pitch1":
                        tcolVa = mPitch1.ToString("F3");
                        break;
                    case "e_pitch2":
                        tcolVa = mPitch2.ToString("F3");
                        break;
                    case "e_pitchm":
                        tcolVa = mPitchm.ToString("F3");
                        break;
                    case "e_DcName":
                        tcolVa = mDcName;
                        break;
                    case "e_Do":
                        tcolVa = mDo.ToString("F3");
                        break;
                    case "e_Di":
                        tcolVa = mDi.ToString("F3");
                        break;
                    case "e_Da":
                        tcolVa = mDa.ToString("F3");
                        break;
                    case "e_F":
                        tcolVa = mF.ToString("F3");
                        break;
                    case "e_Mass":
                        tcolVa = mMass.ToString("F3");
                        break;
                    case "e_DcHand":
                        tcolVa = mDcHanded;
                        break;
                    case "e_Material":
                        tcolVa = MaterialDat.mName;
                        break;
                    case "e_Group":
                        tcolVa = MaterialDat.mGroup;
                        break;
                    default:
                        throw new Exception("未知の列があります。");
                }
                outArray[count] = tcolVa;
            }

            // In list mode each candidate takes its own slot. Otherwise the single result always
            // goes to slot 0 and slot 1 is left for the judgment row.
            if (InputText.mListMode)
            {
                this.mNewRow[index] = outArray;                                    //リストモードの時、格納位置は各データごとに変更
            }
            else
            {
               this.mNewRow[0] = outArray;
            }
        }

        /// <summary>
        /// Rechecks the limits used by the list filters, plus extra pitch and T1 checks, as "True"
        /// or "False" strings. It maps them onto the same columns, and columns with no check get
        /// "True".
        /// </summary>
        private string conditionalJudgment()
        {
            string tJudg1 = "True"; string tJudg2 = "False";

            string jdg_C = tJudg1;
            if (mC < InputText.mOptCMin || mC > InputText.mOptCMax)
            {
                jdg_C = tJudg2;
            }
            string jdg_Na = tJudg1;
            if (mNa < InputText.mOptNaMin || mNa > InputText.mOptNaMax)
            {
                jdg_Na = tJudg2;
            }
            string jdg_T1 = tJudg1;
            // T1 is checked here against the same percentage as V2, although the list search tests
            // only V2.
            double Cs1 = this.mT1 / MaterialDat.mTarsExte;
            if (Cs1 > (InputText.mOptTPerMax / 100))
            {
                jdg_T1 = tJudg2;
            }
            string jdg_T2 = tJudg1; string jdg_V2 = tJudg1;
            if (this.mV2 > (InputText.mOptTPerMax / 100))
            {
                jdg_T2 = tJudg2;
                jdg_V2 = tJudg2;
            }
            string jdg_T1k = tJudg1; string jdg_T2k = tJudg1;
            // T1k and T2k share one result, since the condition involves both.
            if (InputText.mOptCheckHetari)
            {
                if (this.mT2k >= MaterialDat.mAtsc || this.mT2k >= (0.545 * this.mT1k + 0.3))
                {
                    jdg_T1k = tJudg2;
                    jdg_T2k = tJudg2;
                }
            }
            string jdg_W1 = tJudg1;
            if (this.mW1 < (this.mWmax * (InputText.mOptWPerMin / 100)))
            {
                jdg_W1 = tJudg2;
            }
            string jdg_W2 = tJudg1;
            if (this.mW2 > (this.mWmax * (InputText.mOptWPerMax / 100)))
            {
                jdg_W2 = tJudg2;
            }
            string jdg_pitchf = tJudg1;
            // The free pitch and pitch1 are checked only in single mode.
            if (this.mPitchf > (this.mDa * InputText.mOptPitchMax))
            {
                jdg_pitchf = tJudg2;
            }
            string jdg_pitch1 = tJudg1;
            if (this.mPitch1 > (this.mDa * InputText.mOptPitchMax))
            {
                jdg_pitch1 = tJudg2;
            }
            string jdg_pitch2 = tJudg1;
            if (this.mPitch2 > (this.mDa * InputText.mOptPitchMax))
            {
                jdg_pitch2 = tJudg2;
            }
            string jdg_pitchm = tJudg1;
            // As in the list filter, the pitch at maximum extension is judged only when
            // mOptExteCheckPitch is set.
            if (InputText.mOptExteCheckPitch && mPitchm > (mDa * InputText.mOptPitchMax))
            {
                jdg_pitchm = tJudg2;
            }

            string[] tJudges = new string[mListColumnCount];
            string tcolNa = "";
            string tcolVa = "";

            for (int count = 0; count < mListColumnCount; count++)
            {
                tcolNa = XmlFile.mExteListNames[count, 0];
                switch (tcolNa)
                {
                    case "e_c":
                        tcolVa = jdg_C;
                        break;
                    case "e_Na":
                        tcolVa = jdg_Na;
                        break;
                    case "e_T1":
                        tcolVa = jdg_T1;
                        break;
                    case "e_T2":
                        tcolVa = jdg_T2;
                        break;
                    case "e_V2":
                        tcolVa = jdg_V2;
                        break;
                    case "e_T1k":
                        tcolVa = jdg_T1k;
                        break;
                    case "e_T2k":
                        tcolVa = jdg_T2k;
                        break;
                    case "e_W1":
                        tcolVa = jdg_W1;
                        break;
                    case "e_W2":
                        tcolVa = jdg_W2;
                        break;
                    case "e_pitchf":
                        tcolVa = jdg_pitchf;
                        break;
                    case "e_pitch1":
                        tcolVa = jdg_pitch1;
                        break;
                    case "e_pitch2":
                        tcolVa = jdg_pitch2;
                        break;
                    case "e_pitchm":
                        tcolVa = jdg_pitchm;
                        break;
                    default:
                        tcolVa = tJudg1;
                        break;
                }
                tJudges[count] = tcolVa;
            }

            this.mNewRow[1] = tJudges;

            string str = "";
            // A single "False" column is enough to return the warning message. Otherwise the
            // result is empty.
            for (int count = 0; count < mListColumnCount; count++)
            {
                if (tJudges[count] == tJudg2)
                {
                    str = "条件判定を満たしていない項目があります。";
                    break;
                }
            }
            return str;
        }
    }
}
