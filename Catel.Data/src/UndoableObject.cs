/*
 * Keeps a stack of snapshots of the instance fields declared by subclasses, with EditLevel as its
 * depth. CopyState pushes snapshots, UndoChanges pops them and writes them back, and AcceptChanges
 * drops them. Each of the last two then calls its overridable hook.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;

namespace Catel.Data
{
    /// <summary>
    /// Object that keeps copies of its subclasses' fields, to give back or accept.
    /// </summary>
    [Serializable]
    public class UndoableObject : ObservableObject
    {
        private readonly List<List<object>> _copies = new List<List<object>>();

        protected UndoableObject()
        { }

        protected UndoableObject(SerializationInfo info, StreamingContext context)
        { }

        protected int EditLevel => _copies.Count;

        protected bool IsBindingEdit { get; set; }

        protected void CopyState(int level)
        {
            // A level at or below EditLevel pushes nothing. From level 1 to 3, two identical
            // snapshots are pushed.
            while (EditLevel < level)
            {
                _copies.Add(GetFields().ConvertAll(field => field.GetValue(this)));
            }
        }

        protected void UndoChanges(int level)
        {
            var fields = GetFields();
            // The newest snapshot is popped first, so the fields end with the oldest one removed.
            // From level 2 to 0, the values saved at level 1 win. Reference fields get back the
            // same object, not its earlier contents.
            while (EditLevel > level)
            {
                var copy = _copies[EditLevel - 1];
                _copies.RemoveAt(EditLevel - 1);
                for (var i = 0; i < fields.Count; i++)
                {
                    fields[i].SetValue(this, copy[i]);
                }
            }

            // This hook runs even when no snapshot was popped.
            UndoChangesComplete();
        }

        protected virtual void UndoChangesComplete()
        { }

        protected void AcceptChanges(int level)
        {
            while (EditLevel > level)
            {
                _copies.RemoveAt(EditLevel - 1);
            }

            AcceptChangesComplete();
        }

        protected virtual void AcceptChangesComplete()
        { }

        protected void RaiseAllPropertiesChanged()
        {
            foreach (var property in GetType().GetProperties())
            {
                RaisePropertyChanged(property.Name);
            }
        }

        private List<FieldInfo> GetFields()
        {
            var fields = new List<FieldInfo>();
            // The walk stops before UndoableObject, so the snapshot stack and the inherited event
            // field are never captured or restored.
            for (var type = GetType(); type != typeof(UndoableObject); type = type.BaseType)
            {
                fields.AddRange(type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
            }

            return fields;
        }
    }
}
