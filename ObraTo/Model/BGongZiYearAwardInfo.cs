using System;
using ZaldaRel.Model;

namespace ObraTo.Model
{
    public class BGongZiYearAwardInfo
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// 工资部分
        /// </summary>
        public GongZiPartInfo GongZiPartInfo { get; set; }

        /// <summary>
        /// 年终奖部分
        /// </summary>
        public YearAwardPartInfo YearAwardPartInfo { get; set; }
    }

    /// <summary>
    /// 工资计算结果
    /// </summary>
    public class GongZiPartInfo
    {
        /// <summary>
        /// 收入（税前）
        /// </summary>
        public Decimal Income { get; set; }

        /// <summary>
        /// 五险一金
        /// </summary>
        public Decimal Insure { get; set; }

        /// <summary>
        /// 起征点
        /// </summary>
        public Decimal BaseLine { get; set; }

        /// <summary>
        /// 应纳税所得额
        /// </summary>
        public Decimal TaxableIncome { get; set; }

        /// <summary>
        /// 速算扣除数下标
        /// </summary>
        public int RankIndex { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        public Decimal Rate { get; set; }

        /// <summary>
        /// 个税
        /// </summary>
        public Decimal Tax { get; set; }

        /// <summary>
        /// 速算扣除数
        /// </summary>
        public Decimal Deduct { get; set; }

        /// <summary>
        /// 收入（税后）
        /// </summary>
        public Decimal IncomeAT { get; set; }

        /// <summary>
        /// <para>未用完的起征点</para>
        /// <para>若扣除五险一金后的收入大于起征点，则视为0</para>
        /// </summary>
        public Decimal DValue { get; set; }


        /// <summary>
        /// 转换
        /// </summary>
        /// <param name="gongZiInfo"></param>
        public GongZiPartInfo(GongZiInfo gongZiInfo)
        {
            // Fields are copied before DValue is worked out, because that computation reads
            // Income, Insure and BaseLine.
            this.Income = gongZiInfo.Income;
            this.Insure = gongZiInfo.Insure;
            this.BaseLine = gongZiInfo.BaseLine;
            this.TaxableIncome = gongZiInfo.TaxableIncome;
            this.RankIndex = gongZiInfo.RankIndex;
            this.Rate = gongZiInfo.Rate;
            this.Tax = gongZiInfo.Tax;
            this.Deduct = gongZiInfo.Deduct;
            this.IncomeAT = gongZiInfo.IncomeAT;

            // Unused allowance: zero when income after insurance exceeds the baseline, else the
            // gap. Example: income 3000, insurance 500, baseline 5000 gives 2500.
            this.DValue = (this.Income - this.Insure > this.BaseLine) ? 0 : (this.BaseLine - (this.Income - this.Insure));
        }
    }

    /// <summary>
    /// 年终奖结果
    /// </summary>
    public class YearAwardPartInfo
    {

        /// <summary>
        /// 全年一次性奖金
        /// </summary>
        public Decimal Income { get; set; }

        /// <summary>
        /// 应税收入
        /// </summary>
        public Decimal TaxableIncome { get; set; }

        public Boolean Blind { get; set; }

        /// <summary>
        /// 平均收入
        /// </summary>
        public Decimal Average { get; set; }

        /// <summary>
        /// 速算扣除数下标
        /// </summary>
        public int RankIndex { get; set; }

        /// <summary>
        /// 个税税率
        /// </summary>
        public Decimal Rate { get; set; }

        /// <summary>
        /// 速算扣除数
        /// </summary>
        public Decimal Deduct { get; set; }

        /// <summary>
        /// 个税
        /// </summary>
        public Decimal Tax { get; set; }

        /// <summary>
        /// 实际收入（税后）
        /// </summary>
        public Decimal IncomeAT { get; set; }


        /// <summary>
        /// 转换
        /// </summary>
        /// <param name="income"></param>
        /// <param name="yearAwardInfo"></param>
        public YearAwardPartInfo(Decimal income, YearAwardInfo yearAwardInfo)
        {
            // Income is the bonus as passed in, while TaxableIncome takes the Income of the
            // year-award result, so the two may differ.
            this.Income = income;
            this.TaxableIncome = yearAwardInfo.Income;
            this.Blind = yearAwardInfo.Blind;
            this.Average = yearAwardInfo.Average;
            this.RankIndex = yearAwardInfo.RankIndex;
            this.Rate = yearAwardInfo.Rate;
            this.Deduct = yearAwardInfo.Deduct;
            this.Tax = yearAwardInfo.Tax;
            // After-tax bonus is the passed-in income minus tax, not a value copied from
            // yearAwardInfo. Example: 12000 with tax 360 gives 11640.
            this.IncomeAT = this.Income - this.Tax;
        }
    }
}
