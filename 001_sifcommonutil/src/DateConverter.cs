/*
 * Parses a 14-character timestamp string into a DateTime, logging any failure through log4net
 * before rethrowing it to the caller.
 */
using System;
using log4net;
using log4net.Config;

namespace sif.common.util
{
	public class DateConverter
	{
		public DateConverter(){}

		public static DateTime Date(string pDate)
		{
			try
			{
				pDate = pDate.Trim();
				if(pDate.Length !=14)
					throw new Exception("formato no definido "+pDate);

				// Positions 0-3 give the year and each later two-character slice gives month, day,
				// hour, minute and second; non-digits or out-of-range values throw here.
				return new DateTime(Convert.ToInt32(pDate.Substring(0,4)),
									Convert.ToInt32(pDate.Substring(4,2)),
									Convert.ToInt32(pDate.Substring(6,2)),
									Convert.ToInt32(pDate.Substring(8,2)),
									Convert.ToInt32(pDate.Substring(10,2)),
									Convert.ToInt32(pDate.Substring(12,2)));
			}
			catch(Exception e) 
			{
				ILog log = LogManager.GetLogger(typeof(DateConverter));
				log.Error("DateConverter - Conversion error",e); 
				throw e;
			}
		}
		
	}
}
