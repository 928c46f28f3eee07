using EvroTra.Geometry.Basket;

namespace Icons
{
    /// <summary>
    /// What the basket panel last changed: the whole parameter set (the pattern has to be laid out again)
    /// or only a rim (the pattern rows stay as they are).
    /// </summary>
    public class BasketContext
    {
        public BasketParameters Parameters { get; private set; }

        /// <summary>True when only a rim changed since the parameters were last assigned.</summary>
        public bool EdgeOnly { get; private set; }

        public void AssignBasketParameters(BasketParameters parameters)
        {
            Parameters = parameters;
            EdgeOnly = false;
        }

        public void ModifyEdge(BasketParameters parameters)
        {
            Parameters = parameters;
            EdgeOnly = true;
        }
    }
}
