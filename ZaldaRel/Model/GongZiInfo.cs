using System;

namespace ZaldaRel.Model
{
    /// <summary>
    /// 工资计算信息
    /// </summary>
    [Serializable]
    public class GongZiInfo
    {

        /// <summary>
        /// 带入收入
        /// </summary>
        public decimal Income { get; set; }

        /// <summary>
        /// 个人缴纳保险
        /// </summary>
        public decimal Insure { get; set; }

        /// <summary>
        /// 基本生活费
        /// </summary>
        public decimal BaseLine { get; set; }

        /// <summary>
        /// 计税收入额
        /// </summary>
        public decimal TaxableIncome{get;set;}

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


    }
}
