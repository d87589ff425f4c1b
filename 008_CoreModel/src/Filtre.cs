/*
 * Builds a chain of conditions on entity properties and uses it two ways: VeriyiKarsilastir tests
 * one entity in memory, and GetWhereSql writes the same chain as SQL text with a DataParameter for
 * each value. Each node holds one field, operator and value, plus an And or Or link. Ve and Veya
 * walk the chain and hang the new condition on its last node, so conditions join from the right: A
 * Ve B Veya C means A And (B Or C). An empty Filtre takes the first condition into itself.
 */
using System;
using Core.Model.Db;

namespace Core.Model
{
    public class Filtre
    {
        private bool isEmpty;
        /// <summary>
        /// A new empty filter; the first Ve or Veya fills this node instead of linking a new one.
        /// </summary>
        public Filtre()
        {
            this.isEmpty = true;
        }
        public Filtre(string filtreAlani, FiltreTipleri filtreTipi, object deger)
        {
            SetThisValue(filtreAlani, filtreTipi, deger);
        }

        /// <summary>
        /// Follows And first, then Or, down to the last node, and links the condition there by And.
        /// </summary>
        public void Ve(string filtreAlani, FiltreTipleri filtreTipi, object deger)
        {
            if (isEmpty)
            {
                SetThisValue(filtreAlani, filtreTipi, deger);
                return;
            }
            if (And != null)
            {
                And.Ve(filtreAlani, filtreTipi, deger);
                return;
            }
            if (Or != null)
            {
                Or.Ve(filtreAlani, filtreTipi, deger);
                return;
            }
            this.And = new Filtre(filtreAlani, filtreTipi, deger);
        }


        /// <summary>
        /// An empty node takes over the given filter's values and links, and a null filter leaves
        /// it empty. Otherwise the whole filter, with its own links, is attached by And at the end
        /// of the chain.
        /// </summary>
        public void Ve(Filtre filtre)
        {
            if (isEmpty)
            {
                if (filtre != null)
                {
                    SetThisValue(filtre.filtreAlani, filtre.filtreTipi, filtre.deger);
                    this.And = filtre.And;
                    this.Or = filtre.Or;
                }
                return;
            }
            if (And != null)
            {
                And.Ve(filtre);
                return;
            }
            if (Or != null)
            {
                Or.Ve(filtre);
                return;
            }
            this.And = filtre;
        }

        

        /// <summary>
        /// Like Ve, but follows Or first and links by Or at the end.
        /// </summary>
        public void Veya(string filtreAlani, FiltreTipleri filtreTipi, object deger)
        {
            if (isEmpty)
            {
                SetThisValue(filtreAlani, filtreTipi, deger);
                return;
            }
            if (Or != null)
            {
                Or.Veya(filtreAlani, filtreTipi, deger);
                return;
            }
            if (And != null)
            {
                And.Veya(filtreAlani, filtreTipi, deger);
                return;
            }
            this.Or = new Filtre(filtreAlani, filtreTipi, deger);
        }

        /// <summary>
        /// Marks the node as filled; the constructor that takes values goes through here too.
        /// </summary>
        private void SetThisValue(string filtreAlani, FiltreTipleri filtreTipi, object deger)
        {
            this.filtreAlani = filtreAlani;
            this.filtreTipi = filtreTipi;
            this.deger = deger;
            this.isEmpty = false;
        }

        /// <summary>
        /// Or form of Ve(Filtre). The given filter object is linked itself, not copied, so later
        /// changes to it show in this chain.
        /// </summary>
        public void Veya(Filtre filtre)
        {
            if (isEmpty)
            {
                if (filtre != null)
                {
                    SetThisValue(filtre.filtreAlani, filtre.filtreTipi, filtre.deger);
                    this.And = filtre.And;
                    this.Or = filtre.Or;
                }
                return;
            }
            if (Or != null)
            {
                Or.Veya(filtre);
                return;
            }
            if (And != null)
            {
                And.Veya(filtre);
                return;
            }
            this.Or = filtre;
        }

        private string filtreAlani;
        private string FiltreAlani
        {
            get { return filtreAlani; }
            set { filtreAlani = value; }
        }
        private FiltreTipleri filtreTipi;
        private FiltreTipleri FiltreTipi
        {
            get { return filtreTipi; }
            set { filtreTipi = value; }
        }
        /// <summary>
        /// The compared value. "%" matches everything, and for In and NotIn it must be an object
        /// array.
        /// </summary>
        private object deger;
        private object Deger
        {
            get { return deger; }
            set { deger = value; }
        }

        private Filtre or;
        private Filtre Or
        {
            get { return or; }
            set { or = value; }
        }

        private Filtre and;
        private Filtre And
        {
            get { return and; }
            set { and = value; }
        }

        /// <summary>
        /// Evaluates this node against the entity's property and then folds in the rest of the
        /// chain, so A Ve B Veya C is A &amp;&amp; (B || C).
        /// </summary>
        internal bool VeriyiKarsilastir(BaseEntity anaValue)
        {
            //Deger sadece parantez içermisi ise (%) Bu filtre içam oldugunu belirtir. ex:aramaYap("Id","%");
            if (deger != null && deger.ToString() == "%")
            {
                return true;
            }
            bool result = false;
            object value = Service.GetPropertyValue(anaValue, filtreAlani);
            // As in the SQL (Is Null), null matches null and an empty entity reference.
            bool esit = deger == null ? value == null || value.Equals(null) : object.Equals(value, deger);

            switch (filtreTipi)
            {
                case FiltreTipleri.Esit:
                    result= esit;
                    break;
                case FiltreTipleri.EsitDegil:
                    result = !esit;
                    break;
                case FiltreTipleri.Iceren:
                    int index = -1;
                    if (value != null)
                    {
                        // Iceren is a case-insensitive substring test on the string forms under
                        // the current culture; a null property never matches.
                        index = value.ToString().IndexOf(deger.ToString(), StringComparison.CurrentCultureIgnoreCase);
                    }
                    result = (value != null && index > -1) ? true : false;
                    break;
                case FiltreTipleri.KucukEsit:
                    // The ordering cases compare through IComparable, so deger and the property
                    // must be of comparable types. KucukEsit matches when deger is at least the
                    // property value, e.g. deger 10 and value 7.
                    int result1 = ((IComparable)deger).CompareTo(value);
                    if (result1 >= 0)
                    {
                        result = true;
                    }
                    break;
                case FiltreTipleri.BuyukEsit:
                    // BuyukEsit compares from the property side: value 12 against deger 10 gives a
                    // positive result, which is a match.
                    int result2 = ((IComparable)value).CompareTo(deger);
                    if (result2 >= 0)
                    {
                        result = true;
                    }
                    break;
                case FiltreTipleri.Kucuk:
                    int result3 = ((IComparable)deger).CompareTo(value);
                    if (result3 > 0)
                    {
                        result = true;
                    }
                    break;
                case FiltreTipleri.Buyuk:
                    // Buyuk matches when deger is less than the property value, e.g. deger 5 and
                    // value 8.
                    int result4 = ((IComparable)deger).CompareTo(value);
                    if (result4 < 0)
                    {
                        result = true;
                    }
                    break;
                case FiltreTipleri.In:
                    // In matches when any element equals the property value; an empty array gives
                    // false.
                    foreach (object item in deger as object[])
                    {
                        if (object.Equals(item, value))
                        {
                            result= true;
                            break;
                        }
                        else
                            result = false;
                    }
                    break;
                case FiltreTipleri.NotIn:
                    // NotIn starts true and turns false on the first equal element, so an empty
                    // array matches.
                    result = true;
                    foreach (object item in deger as object[])
                    {
                        if (object.Equals(item, value))
                        {
                            result = false;
                            break;
                        }
                    }
                    break;
            }

            // Only one link is followed, and And takes precedence over Or.
            if (and != null)
            {
                result &= and.VeriyiKarsilastir(anaValue);
            }
            else if (or != null)
            {
                result|= or.VeriyiKarsilastir(anaValue);
            }
            return result;
        }

        //AND veya OR işlemini, Where komutu sonucuna eklemek için gerekli kodu üretir.
        public void GetWhereSql<EntityType>(ref string sql, ref DataParameterCollection parametreler, string mainAliasName) where EntityType : BaseEntity
        {
            // The cached parameter is dropped so that each call builds it from the current value
            // and filter type.
            this.sqlParameter = null;
            
            //Yeni Eklenen, BaglantiId.Ad gibi Alanlar icin...
            string filtreyeAlan = this.filtreAlani;
            // For a dotted name such as "BaglantiId.Ad", a freshly created entity of EntityType
            // supplies the type held by the first part's property, and the column is looked up on
            // that type; only the last part names the column.
            BaseEntity entity = (BaseEntity)Service.CreateEntity<EntityType>(true);
            if (filtreyeAlan.Contains("."))
            {
                entity = Service.CreateEntity(Service.GetPropertyValue(entity, filtreyeAlan.Split('.').GetValue(0).ToString()).GetType(), true);
            }

            EntitySetting fs = entity.Setting().EntitySetting;
            string[] filtreAlaniSplit = filtreyeAlan.Split('.');
            filtreyeAlan = filtreAlaniSplit.GetValue(filtreAlaniSplit.Length - 1).ToString();
            FieldSettingAttribute attr = fs.DatabaseFieldsTableMap[filtreyeAlan];

            string dalanAdi = attr.DField;
            // Plain names get the main table alias; dotted names are written as the bare column.
            if (!filtreAlani.Contains("."))
            {
                dalanAdi = mainAliasName + "." + dalanAdi;
            }


            string notParamaterString = filtreAlani;
            if (filtreAlani.Contains("."))
            {
                notParamaterString = filtreAlani.Substring(filtreAlani.LastIndexOf('.') + 1);
            }
            // Picks the first suffix from 0 upward whose parameter name is not yet used: with
            // "pAd0" taken, "Ad" becomes "Ad1" and the SQL gets @pAd1.
            notParamaterString = FiltreKolunuAl(notParamaterString,0, parametreler);
            // The match-all marker "%" emits 1 = 1, as VeriyiKarsilastir matches every entity for
            // it. Null values emit Is Null / Is Not Null with no parameter.
            if (deger != null && deger.ToString() == "%")
            {
                sql += "1 = 1" + SqlOperatorType;
            }
            else if (!IsNull)
            {
                sql += dalanAdi + SqlOperator + "@p" + notParamaterString + SqlOperatorType;

                // The parameter was built as "p" plus the field name and is renamed here to match
                // the SQL placeholder.
                SqlParameter.ParameterName = "p" + notParamaterString;
                parametreler.Add(SqlParameter);
            }
            else
            {
                sql += dalanAdi + SqlOperator + SqlOperatorType;
            }

            entity = null;

            // The And chain is bracketed, so that it groups as VeriyiKarsilastir evaluates it:
            // A Ve B Veya C is A And (B Or C).
            if (and != null)
            {
                // The And part is wrapped in brackets and follows the " And " that SqlOperatorType
                // appended; an Or part follows " Or " without brackets.
                sql += "(";
                and.GetWhereSql<EntityType>(ref sql, ref parametreler, mainAliasName);
                sql += ")";
            }
            if (or != null)
            {
                if (and != null)
                {
                    sql += " And ";
                }
                or.GetWhereSql<EntityType>(ref sql, ref parametreler, mainAliasName);
            }
        }

        /// <summary>
        /// Searches recursively for a free parameter suffix, counting up by one from
        /// uniqueParamValue.
        /// </summary>
        string FiltreKolunuAl(string filtreColonu,int uniqueParamValue, DataParameterCollection parametreler)
        {
            if (parametreler.InnerList.Exists(pr => pr.ParameterName == "p" + filtreColonu + uniqueParamValue.ToString()))
            {
                return FiltreKolunuAl(filtreColonu, uniqueParamValue + 1, parametreler);
            }
            return filtreColonu + uniqueParamValue.ToString();
        }
        private DataParameter sqlParameter;
        //Filtre Parametresini otomatik olusturur...
        private DataParameter SqlParameter
        {
            // Built once per GetWhereSql call and cached until the next call resets it.
            get
            {
                if (sqlParameter != null)
                {
                    return sqlParameter;
                }
                object value = null;
                if (filtreTipi == FiltreTipleri.Iceren)
                {
                    // Iceren wraps the value in % for Like: "ab" becomes "%ab%".
                    value = "%" + deger.ToString() + "%";
                }
                else if (filtreTipi == FiltreTipleri.In || filtreTipi == FiltreTipleri.NotIn)
                {
                    // In and NotIn join the elements into one text: entities as their ids, enums
                    // as their int value, and others as their string form, so [entity with id 5,
                    // "7", 9] gives "(5,7,9)".
                    string degerlerInt = "";
                    foreach (object item in deger as object[])
                    {
                        if (!string.IsNullOrEmpty(degerlerInt))
                        {
                            degerlerInt +=",";
                        }
                        if (item is BaseEntity)
                        {
                            degerlerInt += ((BaseEntity)item).IdValue.ToString();
                        }
                        else if(item is string)
                        {
                            degerlerInt += (string)item;
                        }
                        else if (item is Enum)
                        {
                            degerlerInt += ((int)item).ToString();
                        }
                        else
                        {
                            degerlerInt += item.ToString();
                        }
                    }
                    value = "(" + degerlerInt + ")";
                }
                else if (deger is BaseEntity)
                {
                    // An empty entity, a DateTime at MinValue and null are all sent to the
                    // database as DBNull.
                    if (((BaseEntity)deger).IsNull)
                    {
                        value = DBNull.Value;
                    }
                    else
                    {
                        value = ((BaseEntity)deger).IdValue;
                    }
                }
                else if (deger is Enum)
                {
                    value = (int)deger;
                }
                else if (deger is DateTime && deger.Equals(DateTime.MinValue))
                {
                    value = DBNull.Value;
                }
                else if (deger == null)
                {
                    value = DBNull.Value;
                }
                else
                {
                    value = deger;
                }

                string notParamaterString = filtreAlani;
                if (filtreAlani.Contains("."))
                {
                    notParamaterString = filtreAlani.Substring(filtreAlani.LastIndexOf('.') + 1);
                }

                sqlParameter = new DataParameter("p" + notParamaterString, value);
                return sqlParameter;
            }
        }

        /// <summary>
        /// The joiner written after this node's condition, chosen by the link that follows it.
        /// </summary>
        private string SqlOperatorType
        {
            get 
            {
                if (and != null)
                {
                    return " And ";
                }
                else if (or != null)
                {
                    return " Or ";
                }
                else
                { return " "; }
            }
        }

        private string SqlOperator
        {
            get
            {
                switch (FiltreTipi)
                {
                    case FiltreTipleri.Buyuk:
                        return " > ";
                    case FiltreTipleri.BuyukEsit:
                        return " >= ";
                    case FiltreTipleri.Esit:
                        // With a null or empty-entity value, Esit and EsitDegil become Is Null and
                        // Is Not Null, and GetWhereSql then writes no parameter.
                        if (IsNull)
                        {
                            return " Is Null ";
                        }
                        return " = ";
                    case FiltreTipleri.EsitDegil:
                        if (IsNull)
                        {
                            return " Is Not Null ";
                        }
                        return " != ";
                    case FiltreTipleri.Kucuk:
                        return " < ";
                    case FiltreTipleri.KucukEsit:
                        return " <= ";
                    case FiltreTipleri.Iceren:
                        return " Like ";
                    case FiltreTipleri.In:
                        return " In ";
                    case FiltreTipleri.NotIn:
                        return " Not In ";
                    default:
                        return "";

                }
            }
        }

        /// <summary>
        /// True for null and for an entity with an empty id; these are the values that take the Is
        /// Null forms.
        /// </summary>
        private bool IsNull
        {
            get
            {
                if (deger is BaseEntity)
                {
                    return ((BaseEntity)deger).IsNull;
                }
                else if (deger == null)
                {
                    return true;
                }
                return false;
            }
        }
    }
}
