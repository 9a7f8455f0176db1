/*
 * Holds one year-end award calculation as filled by YearAwardManager.Calc. Blind reports whether
 * the award lies in an open range just above a bracket edge, where after-tax pay is no higher than
 * at the lower end. The range ends match CalcMinIncome and CalcMaxIncome; for example, 48705 after
 * tax maps to 54000 and 60187.5.
 */
using System;

namespace ZaldaRel.Model
{
    [Serializable]
    public class YearAwardInfo
    {
        /// <summary>
        /// 带入金额
        /// </summary>
        private decimal _income;

        public YearAwardInfo()
        {
            // TaxEnabled starts true for each new instance.
            TaxEnabled = true;
        }


        /// <summary>
        /// 带入金额
        /// </summary>
        public decimal Income
        {
            set
            {
                _income = value;
            }
            get
            {
                return _income;
            }
        }

        public decimal MaxIncome { get; set; }

        /// <summary>
        /// 平均额
        /// </summary>
        public decimal Average { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        public decimal Rate { get; set; }

        /// <summary>
        /// 速算扣除数
        /// </summary>
        public decimal Deduct { get; set; }

        /// <summary>
        /// 应纳税额
        /// </summary>
        public decimal Tax { get; set; }

        /// <summary>
        /// 实收额
        /// </summary>
        public decimal IncomeAT { get; set; }

        /// <summary>
        /// 级数
        /// </summary>
        public int RankIndex { get; set; }

        /// <summary>
        /// 是否不计算个税
        /// </summary>
        public bool TaxEnabled { get; set; }

        public bool Blind
        {
            get
            {
               // Evaluated on each read from the backing field, so it follows later changes to
               // Income.
               return isBlind(_income);
            }
        }

        private static bool isBlind(decimal income)
        {
            // Both bounds are exclusive, and upper bounds are rounded to two decimals, e.g.
            // 19283.33 for (17460 − 105) / 0.9.
            if (income > 18000M && income < 19283.33M) return true;
            else if (income > 54000M && income < 60187.5M) return true;
            else if (income > 108000M && income < 114600M) return true;
            else if (income > 420000M && income < 447500M) return true;
            else if (income > 660000M && income < 706538.46M) return true;
            else if (income > 960000M && income < 1120000M) return true;
            return false;
        }
    }
}
