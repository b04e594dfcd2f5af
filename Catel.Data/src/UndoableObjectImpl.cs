/*
 * Wraps the undo machinery inherited from UndoableObject in boolean edit calls: BeginEdit
 * snapshots state one level above EditLevel, while CancelEdit and ApplyEdit undo or accept changes
 * targeting one level below it. Each call catches any exception, logs it and returns false rather
 * than throwing.
 */
using System;
using System.Runtime.Serialization;
using Catel.Logging;

namespace Catel.Data
{
    [Serializable]
    [DataContract]
    public class UndoableObjectImpl : UndoableObject, ISupportUndo
    {
        private static readonly ILog Log = LogManager.GetCurrentClassLogger();

        protected UndoableObjectImpl()
        { }

        protected UndoableObjectImpl(SerializationInfo info, StreamingContext context) : base(info, context)
        { }
        #region ISupportUndo Members

        public bool BeginEdit()
        {
            try
            {
                Log.Debug("CopyState for {0}", GetType().FullName);
                // Targets one level above the current one, so an EditLevel of 0 gives
                // CopyState(1).
                CopyState(EditLevel + 1);
                return true;
            }
            catch (Exception ex)
            {
                // The exception is only logged here, so callers see just false.
                Log.Error(ex);
                return false;
            }
        }

        public bool CancelEdit()
        {
            try
            {
                Log.Debug("UndoChanges from {0}", GetType().FullName);
                UndoChanges(EditLevel - 1);
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
        }

        protected override void UndoChangesComplete()
        {
            // Raised before the base completion so bindings refresh every property the undo may
            // have restored.
            RaiseAllPropertiesChanged();

            base.UndoChangesComplete();
        }

        public bool ApplyEdit()
        {
            try
            {
                Log.Debug("AcceptChanges from {0}", GetType().FullName);
                AcceptChanges(EditLevel - 1);
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
        }

        protected override void AcceptChangesComplete()
        {
            // Cleared before the base completion runs, so the object leaves binding-edit mode once
            // the changes are accepted.
            IsBindingEdit = false;

            base.AcceptChangesComplete();
        }
        #endregion
    }
}
