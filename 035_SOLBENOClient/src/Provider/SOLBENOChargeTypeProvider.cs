/*
 * Describes SOLBENOChargeType records to the provider base: their entity type, the persistence
 * collection type that holds them, and which fields give each record's code and name. It names no
 * parent field, and reading its dialog type throws.
 */
using System;
using ALLATRO.UI.Provider;
using ALLATRO.Persistence;
using G2.Session;
using SOLBENO.Entity;

namespace SOLBENO.Client.Provider
{
    public class SOLBENOChargeTypeProvider : AbstractProvider
    {
		public SOLBENOChargeTypeProvider() 
		{
		}
		   
		protected override Type EntityType
		{
			get { return typeof (SOLBENO.Entity.SOLBENOChargeType); }
		}
        
        protected override Type CollectoinType
        {
			get { return typeof (PersistenceCollection<SOLBENO.Entity.SOLBENOChargeType>); }
		}
        
        protected override Type DialogType
        {
			// No default dialog is supplied, so callers must name the dialog type themselves.
			get { throw new Exception("本功能不应使用，请明确指定DialogType"); }
		}
   
        public override string CodeField
        {
            get 
            { 
                return "ChargeCode";
            }
        }

        public override string NameField
        {
            get 
            { 
                return "ChargeName";
            }
        }

		public override string ParentFieldName
		{
            // Charge types name no parent field.
            get { return null; }
        }
    }
}
