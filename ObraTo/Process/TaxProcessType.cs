/*
 * Selects which explanation FrmProcess builds; Both falls to its default branch.
 */
namespace ObraTo.Process
{
    /// <summary>
    /// 计算过程的类型
    /// </summary>
    public enum TaxProcessType
    {
        GongZi = 0,
        YearAward = 1,
        Labour = 2,
        Both = 3
    }
}
