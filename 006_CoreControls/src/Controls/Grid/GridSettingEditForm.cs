/*
 * A dialog that edits a grid's saved layout, which is one record holding named settings, each with
 * its own list of column settings. The constructor takes the grid's stored record, or builds a new
 * one when none exists, and hooks the record's change event. AfterInitialize must run after the
 * constructor: it wires the command handlers and binds the settings list. Moving to a setting
 * rebinds the column list, and the two property grids show the current setting and the current
 * column. Kaydet writes the record and closes with OK, while the revert command deletes a stored
 * record instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Core.Model;
using Core.Model.Exceptions;
using static Core.Model.Utility;
namespace CoreControls.Controls.Grid
{
    public partial class GridSettingEditForm : CoreControls.Forms.DialogEditForm
    {
        public GridSettingEditForm( ZGrid grid_ )
        {
            InitializeComponent( );
            this.grid = grid_;
            // With no stored record, a fresh one is created and identified by the active user, the
            // grid name and the grid's parent control name, so it can be matched to this grid
            // later.
            if( grid_.KayitliAyar.IsNull )
            {
                currentEntity = Core.Model.Service.CreateEntity<CoreControls.Controls.Grid.GridSettingTool.Grid>( false );
                currentEntity.UserName = Core.Model.Utility.Service.AktifKullanici.UserName;
                currentEntity.GridName = grid.Name;
                currentEntity.ParentControlName = grid.GetParentControlName( grid.Parent );
            }
            else
            {
                currentEntity = grid_.KayitliAyar;
            }

            ((BaseEntity)currentEntity).Setting( ).DataChangeState += GridSettingEditForm_DataChangeState;
        }
        /// <summary>
        /// Raised when the record reports a data change; it makes the Save command writable.
        /// </summary>
        void GridSettingEditForm_DataChangeState( object sender, EventArgs e )
        {
            Save.ReadOnly = false;
        }



        public CoreControls.Controls.Grid.GridSettingTool.Grid CurrentEntity
        {
            get { return currentEntity; }
            set { currentEntity = value; }
        }

        public override void AfterInitialize( )
        {
            base.AfterInitialize( );
            zCommandClmCikart.Execute += new EventHandler( zCommandClmCikart_Execute );
            zCommandClmEkle.Execute +=new EventHandler( zCommandClmEkle_Execute );
            zCommandGridCikar.Execute +=new EventHandler( zCommandGridCikar_Execute );
            zCommandGridEkle.Execute +=new EventHandler( zCommandGridEkle_Execute );
            zCommandClmDefKolonYukle.Execute += new EventHandler( zCommandClmDefKolonYukle_Execute );
            zCommandFieldSetEt.Execute += new EventHandler( zCommandFieldSetEt_Execute );
            zCommandEskiAyarlarinaDondur.Execute +=new EventHandler( zCommandEskiAyarlarinaDondur_Execute );            
            zEditGridBasliklar.SetBingingList<GridSetting>( CurrentEntity.Ayarlar );
            zEditGridBasliklar.DataSource.PositionChanged += new EventHandler( EditGrid_DataSource_PositionChanged );
            // Calling the handler directly fills the setting property grid and the column list for
            // the current setting, without waiting for the user to move the position.
            if( zEditGridBasliklar.DataSource.Count > 0 )
                EditGrid_DataSource_PositionChanged( zEditGridBasliklar.DataSource, EventArgs.Empty );
        }

        void zCommandFieldSetEt_Execute( object sender, EventArgs e )
        {
            // Does nothing when no column row is selected; the field names are read from the
            // target grid's current entity, so an empty grid raises a NullException.
            GridColumnSetting Gcs_ = zListGridKolonlar.Current<GridColumnSetting>( );
            if( Gcs_ == null )
                return;
            BaseEntity be = grid.DataSource.Current as BaseEntity;
            if( be == null )
            {
                throw new NullException( "Gride Bağlı Hiç Veri Bulunmadığından FieldName Listesine Erişilemiyor.\nLütfen Grid e Veri Yükleyiniz.",CurrentEntity );
            }
            var frmFSelect = new CoreControls.Controls.Grid.GridSettingTool.FieldNameSelectForm( be );
            if( frmFSelect.ShowDialog( ) == DialogResult.OK )
            {
                Gcs_.FieldName = frmFSelect.FieldName;
            }
        }

        void zCommandClmDefKolonYukle_Execute( object sender, EventArgs e )
        {
            GridSetting Gs = zEditGridBasliklar.DataSource.Current as GridSetting;
            if( Gs == null )
            {
                throw new NullException( "Lütfen Önce Ayar Başlığı Seçiniz.",CurrentEntity );
            }
            // The bound column list is cleared first, so the grid's columns replace the old
            // entries instead of being appended to them.
            zListGridKolonlar.DataSource.Clear( );
            GridColumnSetting GCS;
            foreach( DataGridViewColumn dvc in ((ZGrid)grid).ColumnsBackup )
            {
                GCS = Core.Model.Service.CreateEntity<GridColumnSetting>( false );
                GCS.Baslik = dvc.HeaderText;
                GCS.ColumnName = dvc.Name;
                GCS.Dondur = dvc.Frozen;
                GCS.FieldName = dvc.DataPropertyName;
                GCS.Genislik = dvc.Width;
                // Gizli holds the inverse of Visible, and Sira takes the column's DisplayIndex, so
                // the rebuilt list keeps the grid's current on-screen order.
                GCS.Gizli = !dvc.Visible;
                GCS.Sira = dvc.DisplayIndex;
                Gs.Kolonlar.Ekle( GCS );
            }
            zListGridKolonlar.DataSource.ResetBindings( true );
        }

        void zCommandGridEkle_Execute( object sender, EventArgs e )
        {
            GridSetting newGs_ = Core.Model.Service.CreateEntity<GridSetting>( false );
            newGs_.AramaYapilsin = this.grid.aramaYapilsin;
            newGs_.DipToplamlariGoster = this.grid.showSubTotals;
            // The first setting added becomes the default one. The name suffix is the count before
            // adding, so grid "g" with two settings produces "g_Ayar_2".
            if( CurrentEntity.Ayarlar.Count == 0 )
                newGs_.Varsayilan = true;
            newGs_.SettingName = grid.Name + "_Ayar_" + CurrentEntity.Ayarlar.Count;
            CurrentEntity.Ayarlar.Ekle( newGs_ );
        }

        void zCommandGridCikar_Execute( object sender, EventArgs e )
        {
            zEditGridBasliklar.DataSource.Remove( zEditGridBasliklar.DataSource.Current as GridSetting );
        }

        void zCommandClmEkle_Execute( object sender, EventArgs e )
        {
            GridColumnSetting newGcs_ = Core.Model.Service.CreateEntity<GridColumnSetting>( false );
            // Sira is the row count, so a new column goes last: with 3 columns it gets Sira 3 and
            // a starting width of 100.
            newGcs_.Sira = zListGridKolonlar.DataSource.Count;
            newGcs_.Genislik = 100;
            zListGridKolonlar.DataSource.Add( newGcs_ );
        }

        void zCommandClmCikart_Execute( object sender, EventArgs e )
        {
            GridColumnSetting Gcs_ = zListGridKolonlar.DataSource.Current as GridColumnSetting;            
            if( Gcs_ == null )
                return;
            // Columns whose Sira is greater than or equal to the removed one are collected before
            // the removal and then each is decremented, so the order stays contiguous: removing
            // Sira 1 from 0,1,2,3 turns 2,3 into 1,2.
            IEntityList ar = Gcs_.GridSetting.Kolonlar.Ara( new Filtre( "Sira",FiltreTipleri.BuyukEsit, Gcs_.Sira ) );
            zListGridKolonlar.DataSource.Remove( Gcs_ );
            foreach( GridColumnSetting item in ar )
            {
                item.Sira--;
            }
        }

        void zCommandEskiAyarlarinaDondur_Execute( object sender, EventArgs e )
        {
            // Answering No leaves the record and the dialog untouched.
            if( Tools.Tool.ShowMessageSoru( "Gridin Ayarları İlk Haline Döndürülecek ve Yaptığınız Ayarlar Silinecek.\n Devam Etmek İstiyormuzunuz?" ) == DialogResult.No )
                return;
            // A record that was already stored is deleted and the dialog returns OK; an unsaved
            // one has nothing to delete, so the dialog returns Cancel.
            if( !((BaseEntity)CurrentEntity).IsNull )
            {
                ((BaseEntity)CurrentEntity).Setting( ).Delete( );
                DialogResult = DialogResult.OK;
                Close( );
                return;
            }
            DialogResult = DialogResult.Cancel;
            Close( );
        }

        void EditGrid_DataSource_PositionChanged( object sender, EventArgs e )
        {
            GridSetting Gs = zEditGridBasliklar.DataSource.Current as GridSetting;
            // The property grid is cleared to null when no setting is current.
            propertyGrid1.SelectedObject = Gs;
            if( Gs == null )
                return;
            // The handler is detached before rebinding and attached again after, so it is attached
            // only once and does not run while the new list is being bound.
            zListGridKolonlar.DataSource.PositionChanged -= DataSource_PositionChanged;
            zListGridKolonlar.SetBingingList<GridColumnSetting>( Gs.Kolonlar );
            zListGridKolonlar.DataSource.PositionChanged += DataSource_PositionChanged;
            if( zListGridKolonlar.DataSource.Count > 0 )
                DataSource_PositionChanged( zListGridKolonlar.DataSource, EventArgs.Empty );
        }

        void DataSource_PositionChanged( object sender, EventArgs e )
        {
            propertyGridColumn.SelectedObject = zListGridKolonlar.DataSource.Current;
        }

        protected override void Kaydet( )
        {            
            // Persists the whole record, including its settings and columns, before closing with
            // OK.
            this.CurrentEntity.Setting().Update();
            DialogResult = DialogResult.OK;
            Close( );
        }

        private void propertyGrid1_PropertyValueChanged( object s, PropertyValueChangedEventArgs e )
        {
            // Refreshes the list so values edited in the property grid show in the rows at once.
            zEditGridBasliklar.DataSource.ResetBindings( true );
        }

        private void propertyGridColumn_PropertyValueChanged( object s, PropertyValueChangedEventArgs e )
        {
            // Refreshes the column list so edits made in the column property grid appear in its
            // rows.
            zListGridKolonlar.DataSource.ResetBindings( true );
        }
    }
}
