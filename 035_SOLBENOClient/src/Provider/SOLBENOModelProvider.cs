/*
 * Configures AbstractProvider for SOLBENOModel entities, using ModelCode as the code field,
 * ModelName as the name field and no parent field.
 */
using System;
using ALLATRO.UI.Provider;
using ALLATRO.UI.Common;
using SOLBENO.Entity;
using ALLATRO.Persistence;

namespace SOLBENO.Client.Provider
{
    public class SOLBENOModelProvider : AbstractProvider
    {
        protected override Type EntityType
        {
            get { return typeof(SOLBENOModel); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<SOLBENOModel>); }
        }

        protected override Type DialogType
        {
            // The message says this feature should not be used and DialogType must be given
            // explicitly, so reading it always throws.
            get { throw new Exception("本功能不应使用，请明确指定DialogType"); }
        }

        public override string CodeField
        {
            get { return "ModelCode"; }
        }

        public override string NameField
        {
            get { return "ModelName"; }
        }

        public override string ParentFieldName
        {
            get { return null; }
        }

       
    }
}
