using System;
using System.Drawing;
using Core.Model;
using System.Windows.Forms;

/// <summary>
/// 
/// ZGridView
/// DataGridView in ön yüz untandırılmasından sorumludur.
/// 
/// </summary>
public class DataGridViewRowPaintEventArgs : EventArgs
{
    /// <summary>
    /// Colours the grid row; the handler sets these and SatiriBoya applies them.
    /// </summary>
    private Color satirZeminRengi;
    private Color satirYaziRengi;
    private object rowValue;

    /// <summary>
    /// Grid de satır rengi değiştirildiği zaman boyamayı yaptığımız zemin rengi
    /// </summary>
    public Color SatirZeminRengi
    {
        get { return satirZeminRengi; }
        set { satirZeminRengi = value; }
    }

    /// <summary>
    /// Grid de satır rengi değiştirildiği zaman boyamayı yaptığımız yazı rengi
    /// </summary>
    public Color SatirYaziRengi
    {
        get { return satirYaziRengi; }
        set { satirYaziRengi = value; }
    }

    internal object RowValue
    {
        get { return rowValue; }
        set { rowValue = value; }
    }

    /// <summary>
    /// Returns null when the row value is not of the requested entity type.
    /// </summary>
    public EntityTipi GetValue<EntityTipi>()
        where EntityTipi : BaseEntity
    {
        return rowValue as EntityTipi;
    }

    internal void SatiriBoya(DataGridView grid, int RowIndex)
    {
        // RowIndex must be a valid row index or the indexer throws.
        grid.Rows[RowIndex].DefaultCellStyle.BackColor = satirZeminRengi;
        grid.Rows[RowIndex].DefaultCellStyle.ForeColor = satirYaziRengi;
    }
}
