/*
 * Links each presentation object to every non-null object it depicts by registering it on that
 * target; ordinary feature members are ignored, and exceptions are printed rather than rethrown.
 */
using System;

namespace PelroTro.FenteNor
{
	public sealed class OrdneAP_PTOsZuVisitor: IPresentationFeatureMemberVisitorInterface
	{
	    public OrdneAP_PTOsZuVisitor() {
	    }

		public void Visit(IAP_PTO pto)
		{
			try {
				
				foreach (var target in pto.dientZurDarstellungVon.Objekte)
					if(target != null) 
               			target.RegisterAP_PTO(pto);
            }
		    catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
            }
			
		}        
	        
        public void Visit(IAA_Objekt featureMember)
        {
        }
	    
	}
}
