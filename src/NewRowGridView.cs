using System;
using System.Windows.Forms;

namespace ValbeNex
{
    /// <summary>
    /// The grids of InstallSet and UserRegisterForm. Mono's DataGridView adds a row to the bound
    /// table as soon as the current cell enters the new (*) row, and leaving that row commits it
    /// and more empty rows to the table (.NET cancels an untouched new row). Under Mono this grid
    /// keeps the new row out of the table.
    /// </summary>
    public class NewRowGridView : DataGridView
    {
        private static readonly bool mono = Type.GetType("Mono.Runtime") != null;

        private bool IsUnboundNewRow(int rowIndex)
        {
            return mono && DataSource != null && rowIndex >= 0 && rowIndex == NewRowIndex && Rows[rowIndex].DataBoundItem == null;
        }

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            // Mono sets the binding position to the new row's index, which is past the last item,
            // and the position it then falls back to moves the current cell to the last row.
            if (IsUnboundNewRow(rowIndex) && rowIndex > 0)
            {
                BindingContext[DataSource, DataMember].Position = rowIndex - 1;
            }
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            // Mono calls this when the current cell enters the new row, to add the row.
            if (!mono || DataSource == null)
            {
                base.OnUserAddedRow(e);
            }
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            // Under Mono an edit there would have no table row to go to.
            if (IsUnboundNewRow(e.RowIndex))
            {
                e.Cancel = true;
            }
            base.OnCellBeginEdit(e);
        }
    }
}
