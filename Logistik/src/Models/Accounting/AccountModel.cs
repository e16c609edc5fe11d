namespace Logistik.Models.Accounting
{
    /// <summary>
    /// One account of the account plan of one accounting year.
    /// </summary>
    public class AccountModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
        public int YearId { get; set; }
    }
}
