namespace ERawaana.Helper
{
    /// <summary>
    /// What the mineral is dispatched for: Sell, Captive or Dealer.
    /// </summary>
    public class Mineraluserfor
    {
        public int Id { get; set; }
        public string name { get; set; }
    }
}
