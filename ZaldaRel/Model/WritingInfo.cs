using System;

namespace ZaldaRel.Model
{
    /// <summary>
    /// 稿酬所得
    /// </summary>
    [Serializable]
    public class WritingInfo
    {
        /// <summary>
        /// 带入金额
        /// </summary>
        public decimal Income { get; set; }

        /// <summary>
        /// 扣除
        /// </summary>
        public decimal Deduct { get; set; }

        /// <summary>
        /// 计税收入额
        /// </summary>
        public decimal TaxableIncome { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        public decimal Rate { get; set; }

        /// <summary>
        /// 应纳税额
        /// </summary>
        public decimal Tax { get; set; }

        /// <summary>
        /// 实收额
        /// </summary>
        public decimal IncomeAT { get; set; }
    }
}
