/*
 * Configures AbstractProvider for SOLBENOTrans entities, using TransCode as the code field,
 * TransName as the name field and no parent field.
 */
using System;
using ALLATRO.UI.Provider;
using SOLBENO.Entity;
using ALLATRO.Persistence;

namespace SOLBENO.Client.Provider
{
    /// <summary>
    /// Trans data provider
    /// </summary>
    public class SOLBENOTransProvider : AbstractProvider
    {
        protected override Type EntityType
        {
            get { return typeof(SOLBENOTrans); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<SOLBENOTrans>); }
        }

        protected override Type DialogType
        {
            // Reading DialogType always throws, with a message saying the feature should not be
            // used and DialogType must be set explicitly.
            get { throw new Exception("本功能不应使用，请明确指定DialogType"); }
        }

        public override string CodeField
        {
            get { return "TransCode"; }
        }

        public override string NameField
        {
            get { return "TransName"; }
        }

        public override string ParentFieldName
        {
            get { return null; }
        }
    }
}
