/*
 * Defines numbered error codes and an exception that carries one of them as its message text.
 */
using System;

namespace sif.common.util
{
	//Definicion de los posibles codigos de error
	public enum Errors
	{
		NO_ERROR=0,
		INTERNAL_ERROR=1,
		REQUIRED_ARGS=2,
		INVALID_ARG_LENGTH=3,
		UNIQUE_CONSTRAINT_VIOLATED=4,
		NO_ROWS=5,
		NO_RET_AMOUNT=6,
		INVALID_DATE=7,
		INVALID_BROKER=8,
		BROKER_LOCKED=9,
		INVALID_TRADER=10,
		TRADER_LOCKED=11,
		CREDIT_NOT_FOUND=12,
		INVALID_AMOUNT=13,
		BALANCE_NOT_FOUND=14,
		NOT_ALLOWED_DESTINATION=15,
		INVALID_OPERATION=16,
		INVALID_TAX_CREDIT_TRANSFER_WAY=17,
		INVALID_SQL_DATA=18,
		AUTHENTICATION_ERROR=19
	}

	public class SifException : Exception
	{
		public SifException()
		{
		}
		
		/// <summary>
		/// The message is the code's number as text, so Errors.NO_ROWS gives the message "5".
		/// </summary>
		public SifException(Errors arg) : base( Convert.ToInt32(arg).ToString())
		{
		}

	}
}
