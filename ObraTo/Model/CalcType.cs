/*
 * Chooses the calculation in BYearAwardManager.Calc, where Reset takes the AntiTax path.
 */
namespace ObraTo.Model
{
    public enum CalcType
    {
        Common = 0,
        AntiTax = 1,
        IncomeAT = 2,
        Reset = 3
    }
}
