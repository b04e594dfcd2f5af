namespace Catel.Data
{
    /// <summary>
    /// Object whose edits can be begun, cancelled and applied.
    /// </summary>
    public interface ISupportUndo
    {
        bool BeginEdit();

        bool CancelEdit();

        bool ApplyEdit();
    }
}
