/*
 * Holds the CadBase exception type and a hatch pattern line record built from an angle, a base
 * point, an offset and dash lengths. Both exception constructors pass the fixed source name
 * "CadBase", together with the event type and message, to the shared base exception.
 */
using System;
using System.Collections.Generic;
namespace PelroTro.CadBase
{
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public sealed class CadBaseException : PelroTro.FM_BasisException
	{
	  public  CadBaseException(LogEventType type, string message) :
	  base("CadBase", type, message)
	  {
	  	
	  }
	  public  CadBaseException(LogEventType type, string message, System.Exception innerException)
	  :base("CadBase", type, message,innerException)
	  {}

	}
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class Test{
		public void Init(int X)
		{
			int y=0;
			while(!(y>1000))
				y++;
		}
	}
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public sealed class HatchPatternDefinitionLine
	{
		/// <summary>
		/// DashLength starts with exactly the two given lengths, in order. AddDashLength appends
		/// further entries after them, so the list only grows through this class.
		/// </summary>
		public HatchPatternDefinitionLine(double lineangle,double basepoint_x,double basepoint_y,double lineoffset_x,double lineoffset_y,double length1,double length2)
		{
			this.PatternLineAngle	=lineangle;
			this.PatternLineBasePoint_X	=basepoint_x;
			this.PatternLineBasePoint_Y	=basepoint_y;
			this.PatternLineOffset_X	=lineoffset_x;
			this.PatternLineOffset_Y	=lineoffset_y;
			this.DashLength =new List<double>();
			this.DashLength.Add(length1);
			this.DashLength.Add(length2);
	
		}
		internal double PatternLineAngle{get;set;}
		internal double PatternLineBasePoint_X{get;set;}
		internal double PatternLineBasePoint_Y{get;set;}
		internal double PatternLineOffset_X{get;set;}
		internal double PatternLineOffset_Y{get;set;}
		internal List<double> DashLength{get;set;}

		public void AddDashLength(double length)
		{
			this.DashLength.Add(length);
		}
	}	
}
