/*
 * Holds one bracket's rate, whole-number deduction and index.
 */
using System;

namespace ZaldaRel.Model
{
    public class RateDeductInfo
    {
        public decimal Rate { get; set; }

        public int Deduct { get; set; }

        public int Index { get; set; }
    }
}
