using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ALLATRO.Persistence;
using DevExpress.XtraEditors;

namespace ALLATRO.UI
{
    /// <summary>
    /// Binding of the editors of a form or panel to an entity's properties: an editor named
    /// prefix + property (txtCity, lkpCompanyCode, dteBirthday ...) shows the property's value and
    /// writes back into the entity the value the user enters (when editing is allowed) or the form's code puts in.
    /// </summary>
    internal static class EntityBinder
    {
        private class BindingState
        {
            public object Entity;
            public PropertyInfo Property;
            public bool Writing;
            public bool DesignReadOnly;
        }

        private static readonly ConditionalWeakTable<BaseEdit, BindingState> states = new ConditionalWeakTable<BaseEdit, BindingState>();

        /// <summary>With takeEditorValues, the entity first takes the values the editors hold (e.g. the designer's).</summary>
        public static void Bind(Control.ControlCollection controls, Type entityType, object entity, bool enableEdit, bool takeEditorValues = false)
        {
            if (controls == null) return;
            // as binding by name, the properties are those the entity really has (not those of a type it isn't)
            if (entity != null && (entityType == null || !entityType.IsInstanceOfType(entity))) entityType = entity.GetType();
            foreach (Control control in controls)
            {
                BaseEdit edit = control as BaseEdit;
                if (edit == null)
                {
                    if (control.Controls.Count > 0 && !(control is System.Windows.Forms.UserControl))
                        Bind(control.Controls, entityType, entity, enableEdit, takeEditorValues);
                    continue;
                }
                if (edit is Controls.PopupCheckListEdit) continue;
                PropertyInfo property = FindProperty(entityType, control.Name);
                if (property == null) continue;
                object start;
                if (takeEditorValues && property.CanWrite && !string.IsNullOrEmpty(Convert.ToString(edit.EditValue))
                    && TryConvert(edit.EditValue, property.PropertyType, out start)) property.SetValue(entity, start, null);
                BindingState state = states.GetValue(edit, e =>
                {
                    BindingState s = new BindingState();
                    s.DesignReadOnly = e.Properties.ReadOnly;
                    e.EditValueChanged += OnEditValueChanged;
                    return s;
                });
                state.Writing = true;
                state.Entity = entity;
                state.Property = property;
                try
                {
                    edit.EditValue = ToEditValue(edit, entity == null ? null : property.GetValue(entity, null));
                }
                finally
                {
                    state.Writing = false;
                }
                edit.Properties.ReadOnly = !enableEdit || !property.CanWrite || state.DesignReadOnly;
            }
        }

        internal static PropertyInfo FindProperty(Type entityType, string controlName)
        {
            if (entityType == null || string.IsNullOrEmpty(controlName)) return null;
            int i = 0;
            while (i < controlName.Length && (char.IsLower(controlName[i]) || controlName[i] == '_')) i++;
            List<string> names = new List<string>();
            names.Add(controlName.Substring(i));
            if (names[0].StartsWith(entityType.Name)) names.Add(names[0].Substring(entityType.Name.Length));
            // a role suffix (txtContacter_Service, lkpParentCompany_Sale) names the same property
            if (names[0].LastIndexOf('_') > 0) names.Add(names[0].Substring(0, names[0].LastIndexOf('_')));
            foreach (string name in names)
            {
                if (name.Length == 0) continue;
                PropertyInfo property = entityType.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property != null && property.CanRead && property.GetIndexParameters().Length == 0) return property;
            }
            return null;
        }

        /// <summary>The editor's value of the property's: an entity in a lookup is shown by its key (ValueMember).</summary>
        private static object ToEditValue(BaseEdit edit, object value)
        {
            if (value is DateTime && (DateTime)value == DateTime.MinValue) return null;
            LookUpEditBase lookUp = edit as LookUpEditBase;
            PropertyInfo key;
            if (value is PersistenceEntity && lookUp != null && !string.IsNullOrEmpty(lookUp.Properties.ValueMember)
                && (key = value.GetType().GetProperty(lookUp.Properties.ValueMember)) != null)
                return key.GetValue(value, null);
            return value;
        }

        /// <summary>Writes the values of the bound editors in the control (and its children) into their entity.</summary>
        internal static void EndEdit(Control control)
        {
            // a read-only editor's value is the entity's own or one the form's code has put there already
            if (control is BaseEdit) { if (!((BaseEdit)control).Properties.ReadOnly) OnEditValueChanged(control, EventArgs.Empty); }
            else foreach (Control child in control.Controls) EndEdit(child);
        }

        private static void OnEditValueChanged(object sender, EventArgs e)
        {
            BaseEdit edit = (BaseEdit)sender;
            BindingState state;
            if (!states.TryGetValue(edit, out state) || state.Writing || state.Entity == null || !state.Property.CanWrite) return;
            object value;
            // a lookup bound to an entity-typed property (e.g. lkpClass to SOLBENOProduct.Class) gives its picked row
            if (typeof(PersistenceEntity).IsAssignableFrom(state.Property.PropertyType) && edit is LookUpEditBase)
            {
                value = ((LookUpEditBase)edit).Properties.GetDataSourceRowByKeyValue(edit.EditValue);
                if (value == null || state.Property.PropertyType.IsInstanceOfType(value))
                    state.Property.SetValue(state.Entity, value, null);
            }
            else if (TryConvert(edit.EditValue, state.Property.PropertyType, out value))
                state.Property.SetValue(state.Entity, value, null);
        }

        internal static bool TryConvert(object value, Type type, out object result)
        {
            result = null;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value == DBNull.Value || (value is string && ((string)value).Length == 0 && target != typeof(string)))
            {
                if (target == typeof(DateTime)) { result = type == target ? (object)DateTime.MinValue : null; return true; }
                result = type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
                return true;
            }
            if (type.IsInstanceOfType(value)) { result = value; return true; }
            try
            {
                result = target.IsEnum ? Enum.Parse(target, value.ToString()) : Convert.ChangeType(value, target);
                return true;
            }
            catch (FormatException) { return false; }
            catch (InvalidCastException) { return false; }
            catch (OverflowException) { return false; }
            catch (ArgumentException) { return false; }
        }
    }

    /// <summary>The binding of a screen's editors to its entity (see FormEx.Binding).</summary>
    public sealed class EntityBindingManager
    {
        /// <summary>Pushes the value in the editor (or in the editors inside the control) into the bound entity.</summary>
        public void EndCurrentEdit(Control control)
        {
            if (control != null) EntityBinder.EndEdit(control);
        }
    }
}
