/*
 * Builds a formula-driven report over a tree of HPDinamikRaporItem rows. CiktiSekliniOlustur first
 * walks the tree from RootItems; each item sums its account lines between the two dates, and every
 * visited item is collected into ReportItems. It then rewrites the formulas by replacing item keys
 * with amounts or formula text, resolves EĞER blocks, and evaluates each formula with RPNParser
 * into Tutar. Finally it restores every formula's original text.
 */
using System;
using System.Collections.Generic;
using Core.Model;
using ExpressionParser;
using System.Collections;
using System.Text.RegularExpressions;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Muhasebe.Raporlama
{
    [ClassSetting(false, "", false, false)]
    public class HPDinamikRapor : Core.Model.Entity
    {
        public string adi;
        public string aciklama;
        public EntityList<HPDinamikRaporItem> items;

        [FieldSetting(true, false, "Rapor Adını Boş Geçemezsiniz", "", false)]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }
        [FieldSetting(true, true, "", "", false)]
        public string Aciklama
        {
            get { return aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value); }
        }
        [FieldSetting(true, false)]
        public EntityList<HPDinamikRaporItem> Items
        {
            get
            {
                if (items == null)
                {
                    // The "HPRapor" string names the back-reference property on
                    // HPDinamikRaporItem. The list is created and read only once, on first access.
                    items = new EntityList<HPDinamikRaporItem>("HPRapor", this);
                    items.Oku(false);
                }
                return items;
            }
        }
        private EntityList<HPDinamikRaporItem> reportItems = new EntityList<HPDinamikRaporItem>(5);
        public EntityList<HPDinamikRaporItem> ReportItems
        {
            get { return reportItems; }
        }
        public void CiktiSekliniOlustur(DateTime tarih1,DateTime tarih2)
        {
            reportItems.Clear();
            ToplamlariOlustur(tarih1,tarih2,RootItems);

            // This snapshot is written back in the finally block even when evaluation throws. A
            // failed run therefore leaves the stored formulas intact, while any Tutar values
            // already set during the run remain.
            List<KeyValuePair<HPDinamikRaporItem, string>> formuller = new List<KeyValuePair<HPDinamikRaporItem, string>>();
            foreach (HPDinamikRaporItem item in Items)
                formuller.Add(new KeyValuePair<HPDinamikRaporItem, string>(item, item.Formul));
            try
            {
                FormulReplace();
            }
            finally
            {
                foreach (KeyValuePair<HPDinamikRaporItem, string> pair in formuller)
                    pair.Key.Formul = pair.Value;
            }
        }
        private void FormulReplace()
        {
            // Items without sub-items are processed before items with sub-items. That way, when a
            // parent without account lines is inlined by its formula text, that text already has
            // the leaf keys substituted.
            foreach (HPDinamikRaporItem item in Items)
                if (item.SubItems.Count <= 0)
                    FormulleriDuzenle(item);

            foreach (HPDinamikRaporItem item in Items)
                if (item.SubItems.Count > 0)
                    FormulleriDuzenle(item);

            foreach (HPDinamikRaporItem item in Items)
            {
                // The formulas on items are rewritten in place. CiktiSekliniOlustur puts the
                // original text back afterwards.
                if (!String.IsNullOrEmpty(item.Formul))
                {
                    try
                    {
                        RPNParser parser = new RPNParser();
                        // Matches EĞER{condition;then;else} blocks with no nested braces, ignoring
                        // case. Example: EĞER{5>3;10;20} becomes 10.
                        MatchCollection matches = Regex.Matches(item.Formul, @"EĞER{[^}{}]+}", RegexOptions.IgnoreCase);
                        Dictionary<string,string> eger = new Dictionary<string,string>(20);
                        if (matches.Count > 0)
                        {
                            foreach (Match match in matches)
                            {
                                // Takes the text between the first '{' and the last '}'. For
                                // example, EĞER{1<0;7;8} gives 1<0;7;8, which must split on ';'
                                // into exactly three parts.
                                string egerStmt = match.Value.Substring(match.Value.IndexOf('{') + 1, match.Value.LastIndexOf('}') - match.Value.IndexOf('{') - 1);
                                string[] formuls = egerStmt.Split(';');
                                string value = "";
                                if (formuls.Length != 3)
                                    throw new CoreException("Hatalı Formül");
                                ArrayList postfix = parser.GetPostFixNotation(formuls[0], Type.GetType("System.Int32"), false);
                                // The condition's result is converted to text and parsed as a
                                // bool, so it must print as True or False. Any other result throws
                                // and is handled by the catch below.
                                bool condition = bool.Parse(parser.EvaluateRPN(postfix, Type.GetType("System.Int64"), null).ToString());
                                if (condition)
                                {
                                    postfix = parser.GetPostFixNotation(formuls[1], Type.GetType("System.Decimal"), false);
                                    value = parser.EvaluateRPN(postfix, Type.GetType("System.Int64"), null).ToString();
                                }
                                else
                                {
                                    postfix = parser.GetPostFixNotation(formuls[2], Type.GetType("System.Decimal"), false);
                                    value = parser.EvaluateRPN(postfix, Type.GetType("System.Int64"), null).ToString();
                                }
                                // Dictionary.Add throws on a repeated key, so the same EĞER block
                                // written twice in one formula also ends up in the catch below.
                                eger.Add(match.Value, value);
                            }
                        }
                        foreach (KeyValuePair<string,string> pair in eger)
                        {
                            item.Formul = item.Formul.Replace(pair.Key, pair.Value);
                        }
                        // Removes every dot, including any group separators that ToString("N")
                        // wrote under a culture that groups with '.'. For example, "1.234,50"
                        // becomes "1234,50". Dots typed into the formula itself are removed as
                        // well.
                        item.Formul = item.Formul.Replace(".", "");
                        decimal value1 = (decimal)parser.EvaluateExpression(item.Formul, Type.GetType("System.Decimal"), false, null);
                        item.Tutar = value1;
                    }
                    catch (Exception ex)
                    {
                        // Any failure, including a malformed EĞER block, is rethrown as a
                        // NullException carrying the partly rewritten formula, the inner message
                        // and its source.
                        throw new Core.Model.Exceptions.NullException("Formül de Hata Oluştur: \n" + item.Formul + " -\n" + ex.Message + " - \n" + ex.Source, this);
                    }
                }
            }
        }

        private void FormulleriDuzenle(HPDinamikRaporItem item)
        {
            // Items without a FormulKey are never substituted into other formulas.
            if (!String.IsNullOrEmpty(item.FormulKey))
            {
                foreach (HPDinamikRaporItem item2 in Items)
                {
                    if (!String.IsNullOrEmpty(item2.Formul))
                    {
                        String parentFormul;
                        if (item.Items.Count > 0)
                        {
                            // An item with account lines is inserted as its summed Tutar in N
                            // format. A negative amount is wrapped as "(0 " plus its N text plus
                            // ")", so -250 reads as 0 minus 250 rather than a bare minus sign
                            // right after an operator.
                            parentFormul = item.Tutar.ToString("N");
                            if (item.Tutar < 0)
                            {
                                parentFormul = "(0 " + item.Tutar.ToString("N") + ")";
                            }
                            // This is plain text replacement, so a key that also occurs inside a
                            // longer key or word is replaced there too.
                            item2.Formul = item2.Formul.Replace(item.FormulKey, parentFormul);
                            // TUTAR is the item's own amount, so it is replaced in its own formula.
                            if (item2 == item)
                                item2.Formul = item2.Formul.Replace("TUTAR", parentFormul);
                        }
                        else
                            if (!String.IsNullOrEmpty(item.Formul))
                                item2.Formul = item2.Formul.Replace(item.FormulKey, "(" + item.Formul + ")");
                    }
                }
            }
        }
        private void ToplamlariOlustur(DateTime tarih1, DateTime  tarih2, IEntityList entityList)
        {
            // Depth-first: each item is summed and added before its sub-items, so ReportItems
            // lists a parent ahead of its children, with each level sorted by Adi.
            foreach (HPDinamikRaporItem item in entityList)
            {
                item.HesaplariniTopla(tarih1,tarih2);
                reportItems.Add(item);
                ToplamlariOlustur(tarih1,tarih2,item.SubItems);
            }
        }
        private IEntityList rootItems;
        public IEntityList RootItems
        {
            get {
                // Recomputed on every get as the items whose UstItem equals null, sorted by Adi
                // ascending. The field only holds the most recent result.
                rootItems =Items.Ara(new Filtre("UstItem",FiltreTipleri.Esit,null));
                rootItems.Sirala<HPDinamikRaporItem>(new Siralama<HPDinamikRaporItem>(SortOrder.KucuktenBuyuge, "Adi"));
                return rootItems;
            }
        }
    }
}
