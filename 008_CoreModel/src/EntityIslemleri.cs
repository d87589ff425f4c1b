/*
 * Holds a property-based comparer that can be chained for tie-breaking, and a plain holder for the
 * settings used to refresh a query. Siralama reads the named property from each object through
 * Service.GetPropertyValue and, on a tie, defers to the next comparer in its chain.
 */
using System.Collections;
using System.Collections.Generic;
using Core.Model.Db;
using System.Reflection;using Core.Model.DataTypeClass;

namespace Core.Model
{
  public class Siralama<EntityType> : IComparer, IComparer<EntityType>
  {
    Siralama<EntityType> and;
    SortOrder order;
    string propertyName;

    public Siralama(SortOrder _order, string _propertyName)
    {
      this.propertyName = _propertyName;
      this.order = _order;
    }

    /// <summary>
    /// Sets or replaces the tie-breaker and returns the new comparer, not this one. In
    /// a.Ve(...).Ve(...), the second call chains onto the first new comparer, so the caller must
    /// keep a to sort with.
    /// </summary>
    public Siralama<EntityType> Ve(SortOrder _order, string _propertyName)
    {
      and = new Siralama<EntityType>(_order, _propertyName);
      return and;
    }
    public Siralama<EntityType> And
    {
      get { return and; }
      set { this.and = value; }
    }

    int IComparer.Compare(object x, object y)
    {
      int result = Compare(x, y, propertyName, order);
      int theresult = result;
      if (and != null && theresult == 0)
      {
        theresult = ((IComparer)and).Compare(x, y);
      }
      return theresult;
    }

    /// <summary>
    /// Comparer.Default puts null before any value and treats two nulls as equal. Values that do
    /// not implement IComparable make it throw ArgumentException. Any order other than
    /// KucuktenBuyuge swaps the arguments, which reverses the result.
    /// </summary>
    private int Compare(object x, object y, string propertyName, SortOrder order)
    {
      object xValue = Service.GetPropertyValue(x, propertyName);
      object yValue = Service.GetPropertyValue(y, propertyName);
      if (order == SortOrder.KucuktenBuyuge)
        return System.Collections.Comparer.Default.Compare(xValue, yValue);
      return System.Collections.Comparer.Default.Compare(yValue, xValue);
    }

    public int Compare(EntityType x, EntityType y)
    {
      object xValue = Service.GetPropertyValue(x, propertyName);
      object yValue = Service.GetPropertyValue(y, propertyName);
      int result = 0;
      if (order == SortOrder.KucuktenBuyuge)
        result = System.Collections.Comparer.Default.Compare(xValue, yValue);
      else
        result = System.Collections.Comparer.Default.Compare(yValue, xValue);

      if (and != null && result == 0)
      {
        result = and.Compare(x, y);
      }
      return result;
    }
  }

  public class RefreshParameter
  {
    protected internal string refreshWhereSql;
    protected internal string refreshOrderSql;
    protected internal string refreshGroupBySql;
    protected internal string refreshHavingBySql;
    protected internal DataParameterCollection refreshParameters;
    protected internal bool refreshreadJoin;
    protected internal bool refreshtanimlamaModundaOku;
    protected internal DbSession refreshSession;
  }
}
