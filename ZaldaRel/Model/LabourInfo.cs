using System;

namespace ZaldaRel.Model
{
    /// <summary>
    /// 劳务所得
    /// </summary>
    [Serializable]
    public class LabourInfo
    {
        /// <summary>
        /// 带入金额
        /// </summary>
        public decimal Income{get;set;}
       
        /// <summary>
        /// 费用
        /// </summary>
        public decimal Fee{get;set;}
        
        /// <summary>
        /// 计税收入额
        /// </summary>
        public decimal TaxableIncome { get; set; }

        /// <summary>
        /// 级数
        /// </summary>
        public int RankIndex { get; set; }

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
    }
}
