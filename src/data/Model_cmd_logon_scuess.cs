/*
 * Parses the logon success reply in two layouts. Model_cmd_logon_scuess reads a fixed sequence of
 * numbers and strings. Model_cmd_logon_scuess3 reads the same leading sequence through userstate
 * and then continues with a further block of values. Both assign their public fields straight from
 * the stream and return the instance GetData was called on. Neither checks for the end of the
 * stream or catches errors, so any exception from a read goes to the caller, unlike in the list
 * parsers that catch it.
 */
using UnityEngine;
using MisaVio.socket.net;
using System;

namespace MisaVio.socket.data
{
	/// <summary>
	/// Shorter logon layout. Field declaration order matches read order here, but GetData, not the
	/// declarations, defines the wire layout.
	/// </summary>
	[System.Serializable]
	public class Model_cmd_logon_scuess:IModel_cmd
	{
		public uint userid;          
		public uint faceid;
		public uint doctorid;
        public uint has_recharge;
        public uint has_consume;
        public uint over_count;
        public uint gift_count;
        public string szAccounts;
		public string szPassword;
		public string szName;
		public string szPriove;         
		public string szPhone;  
		public string szBirthdayDate;
		public string szCity;
		public string szAddress;
		public string szMobile;
		public string szSex;
		public string szHospital;
		public uint is_inhospital;
		public uint lspatialFrequency;
		public uint lflickerFrequency;
		public uint rspatialFrequency;
		public uint rflickerFrequency;
		public uint is_selfstart;
		public uint is_childgame;
		public uint is_check;
		public uint integral;
		public uint Consecutivedays;
		public uint lasttime;
		public uint is_online;
		public uint is_cloaseintegral;
		public uint petlevel;
		public string wopenid;          
		public string unionid;
		public string wnickname;
		public string wheadimgurl;
		public string wprovince;
		public string wcity;
		public string openid;
		public string usertype;
		public uint userstate;

		/// <summary>
		/// A purely sequential read: each value starts where the previous one ended, so inserting,
		/// dropping or reordering a read misaligns every later field.
		/// </summary>
		public  IModel_cmd GetData(DataStream reader)
		{
			// First block: seven numbers, userid through gift_count.
			userid = reader.ReadInt32();
			faceid = reader.ReadInt32();
			doctorid = reader.ReadInt32();
            has_recharge= reader.ReadInt32();
            has_consume= reader.ReadInt32();
            over_count = reader.ReadInt32();
            gift_count= reader.ReadInt32();
            // Eleven strings follow, szAccounts through szHospital.
            szAccounts =reader.ReadString32();
			szPassword = reader.ReadString32();
			szName =reader.ReadString32();
			szPriove = reader.ReadString32();
			szPhone =reader.ReadString32();
			szBirthdayDate =reader.ReadString32();
			szCity =reader.ReadString32();
			szAddress =reader.ReadString32();
			szMobile = reader.ReadString32();
			szSex =reader.ReadString32();
			szHospital =reader.ReadString32();
			// Then fourteen numbers, is_inhospital through petlevel.
			is_inhospital = reader.ReadInt32();
			lspatialFrequency = reader.ReadInt32();
			lflickerFrequency = reader.ReadInt32();
			rspatialFrequency = reader.ReadInt32();
			rflickerFrequency = reader.ReadInt32();
			is_selfstart = reader.ReadInt32();
			is_childgame = reader.ReadInt32();
			is_check = reader.ReadInt32();
			integral = reader.ReadInt32();
			Consecutivedays = reader.ReadInt32();
			lasttime = reader.ReadInt32();
			is_online = reader.ReadInt32();
			is_cloaseintegral = reader.ReadInt32();
			petlevel = reader.ReadInt32();
			// Eight strings, wopenid through usertype, come before the closing userstate number.
			wopenid=reader.ReadString32();
			unionid=reader.ReadString32();
			wnickname=reader.ReadString32();
			wheadimgurl=reader.ReadString32();
			wprovince= reader.ReadString32();
			wcity=reader.ReadString32();
			openid=reader.ReadString32();
			usertype=reader.ReadString32();
			// userstate is the last value shared with Model_cmd_logon_scuess3.
			userstate= reader.ReadInt32();
			return this;
		}
	}

	/// <summary>
	/// Longer logon layout: identical to Model_cmd_logon_scuess through userstate, followed by
	/// extra fields. The two classes share no base type, so a change to the common prefix has to be
	/// made in both.
	/// </summary>
	[System.Serializable]
	public class Model_cmd_logon_scuess3:IModel_cmd
	{
		public uint userid;          
		public uint faceid;
		public uint doctorid;
		public uint has_recharge;
		public uint has_consume;
		public uint over_count;
		public uint gift_count;
		public string szAccounts;
		public string szPassword;
		public string szName;
		public string szPriove;         
		public string szPhone;  
		public string szBirthdayDate;
		public string szCity;
		public string szAddress;
		public string szMobile;
		public string szSex;
		public string szHospital;
		public uint is_inhospital;
		public uint lspatialFrequency;
		public uint lflickerFrequency;
		public uint rspatialFrequency;
		public uint rflickerFrequency;
		public uint is_selfstart;
		public uint is_childgame;
		public uint is_check;
		public uint integral;
		public uint Consecutivedays;
		public uint lasttime;
		public uint is_online;
		public uint is_cloaseintegral;
		public uint petlevel;
		public string wopenid;          
		public string unionid;
		public string wnickname;
		public string wheadimgurl;
		public string wprovince;
		public string wcity;
		public string openid;
		public string usertype;
		public uint userstate;
		/// <summary>
		/// The fields from here on exist only in this layout.
		/// </summary>
		public uint info;
		public uint trainstat;               
		public uint prv_train_stat;     
		public uint is_recharge;    
		public uint hospitalcase_count;
		public uint tongshicheck_count;        
		public uint createtime;  
		public string msg; 
		public uint msgreturn;       
		public uint inhibitionarg;              
		public uint dividearg;                 
		public uint convergearg;               
		public uint stereopsis;                
		public uint isstimulback;             
		public uint isflash;                   
		public uint tflickerfrequency;        
		public uint ischeck;
		public uint rh_fucou;
		public uint rh_divide;
		public uint speed;

		/// <summary>
		/// Same sequential reading as the shorter layout; the reads up to userstate repeat it line
		/// for line.
		/// </summary>
		public  IModel_cmd GetData(DataStream reader)
		{
			userid = reader.ReadInt32();
			faceid = reader.ReadInt32();
			doctorid = reader.ReadInt32();
			has_recharge= reader.ReadInt32();
			has_consume= reader.ReadInt32();
			over_count = reader.ReadInt32();
			gift_count= reader.ReadInt32();
			szAccounts =reader.ReadString32();
			szPassword = reader.ReadString32();
			szName =reader.ReadString32();
			szPriove = reader.ReadString32();
			szPhone =reader.ReadString32();
			szBirthdayDate =reader.ReadString32();
			szCity =reader.ReadString32();
			szAddress =reader.ReadString32();
			szMobile = reader.ReadString32();
			szSex =reader.ReadString32();
			szHospital =reader.ReadString32();
			is_inhospital = reader.ReadInt32();
			lspatialFrequency = reader.ReadInt32();
			lflickerFrequency = reader.ReadInt32();
			rspatialFrequency = reader.ReadInt32();
			rflickerFrequency = reader.ReadInt32();
			is_selfstart = reader.ReadInt32();
			is_childgame = reader.ReadInt32();
			is_check = reader.ReadInt32();
			integral = reader.ReadInt32();
			Consecutivedays = reader.ReadInt32();
			lasttime = reader.ReadInt32();
			is_online = reader.ReadInt32();
			is_cloaseintegral = reader.ReadInt32();
			petlevel = reader.ReadInt32();
			wopenid=reader.ReadString32();
			unionid=reader.ReadString32();
			wnickname=reader.ReadString32();
			wheadimgurl=reader.ReadString32();
			wprovince= reader.ReadString32();
			wcity=reader.ReadString32();
			openid=reader.ReadString32();
			usertype=reader.ReadString32();
			userstate= reader.ReadInt32();
			// Extension block: seven numbers, info through createtime.
			info = reader.ReadInt32();
			trainstat = reader.ReadInt32();             
			prv_train_stat = reader.ReadInt32();   
			is_recharge = reader.ReadInt32();
			hospitalcase_count = reader.ReadInt32();
			tongshicheck_count = reader.ReadInt32();
			createtime = reader.ReadInt32();
			// msg is the only string in the extension block.
			msg = reader.ReadString32();
			// Twelve more numbers follow msg, ending with ischeck.
			msgreturn = reader.ReadInt32();      
			inhibitionarg = reader.ReadInt32();           
			dividearg = reader.ReadInt32();             
			convergearg = reader.ReadInt32();             
			stereopsis = reader.ReadInt32();              
			isstimulback = reader.ReadInt32();           
			isflash = reader.ReadInt32();                 
			tflickerfrequency = reader.ReadInt32();
			rh_fucou = reader.ReadInt32();
			rh_divide = reader.ReadInt32();
			speed = reader.ReadInt32();
			// ischeck is read last, after speed, although it is declared before rh_fucou; the
			// reads, not the declarations, follow the wire order.
			ischeck = reader.ReadInt32();
			return this;
		}
	}
}
