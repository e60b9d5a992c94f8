using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using EVVOVIA;
namespace WBSD_UI
{
	public class ParameterStorage
	{
		//This is a singleton class
		static ParameterStorage parameterStorage;

		public bool stopInitializeParameters;

		//Lock object used while retrieving all parameters at startup
		public object initializeParameters = new object();

		private ParameterStorage()
		{
			//class initialization
			mode = WBSD_UI.AppMode.OFFLINE;

			// Empty detection starts as available, and ResetEmptyDetection restores that default.
			// Boiler temp2 starts as not available.
			WbsdEmptyDetectionAvailable = 1;
			WbsdBoilerTemp2Available = 0;
		}

		public void ResetEmptyDetection()
		{
			WbsdEmptyDetectionAvailable = 1;
		}

		/// <summary>
		/// Created on first use and registered once with GenScreenParameters.
		/// </summary>
		public static ParameterStorage GetParameterStorage()
		{
			if (parameterStorage == null)
			{
				parameterStorage = new ParameterStorage();
				GenScreenParameters.Add(parameterStorage);
			}
			return parameterStorage;
		}

		//all the parameters in the application
		List<Parameter> list = new List<Parameter>();

		//Lock object at "Parameter" level: must be acquired befor doing operations on 
		//the ParameterStorage or on single Parameters belonging to ParameterStorage
		object parametersLock = new object();

		Dictionary<ParameterKeyByName, int> parameterIdList = new Dictionary<ParameterKeyByName, int>();

		//Add a vector of uninitialized (status == invalid) parameters to ParameterStorage: 
		//the list of parameters for a certain dispenser type is not known in advance,
		//there could be additioanl parameter and peripheral modules in future releases.
		public void Add(params Parameter[] parameters)
		{
			// A parameter whose Module and Id already exist is ignored, and the name-to-id map is
			// not touched for it. Re-adding a known set is therefore harmless.
			lock (parametersLock)
			{
				for (int i = 0; i < parameters.Length; i++)
				{
					if (list.Exists(
						delegate(Parameter p)
						{
							return p.Module == parameters[i].Module && p.Id == parameters[i].Id;
						}
						))
						continue;
					list.Add(parameters[i]);
					ParameterKeyByName key = new ParameterKeyByName(parameters[i].Module, parameters[i].Name);
					// Name lookups go through this map, so GetParameterId throws PAR_NAME_INVALID
					// for any name never added.
					parameterIdList[key] = parameters[i].Id;
				}
			}
		}

		//update the in memory value of a parameter (no communication) and notify the listeners
		public void Update(Modules module, int id, int value)
		{
			Parameter p;
			lock (parametersLock)
			{
				Parameter par = list.Find(delegate(Parameter item) { return item.Module.Equals(module) && item.Id == id; });
				if (par == null)
				{
					throw new AppException(AppError.PAR_ID_INVALID, "(Module = {0}, ID = {1})", module, id);
				}

				//skip if parameter is not supported by the current dispenser type
				if (par.Types == null || par.Types.IsSupported(Utils.GetDispenserType()) == false) return;

				par.Value = value;
				par.Status = Status.VALID;
				// The event carries a fresh Parameter holding module, id and value, not the stored
				// object, so handlers do not work on the cached instance outside the lock.
				p = new Parameter(par.Module, par.Id, par.Value);
			}
			if (OnParameterChangeHandler != null)
			{
				OnParameterChangeHandler(this, new ParameterChangeArgs(p));
			}
		}


		private static void Log(string Stringa)
		{
			String time;
			DateTime x = System.DateTime.Now;
			time = x.Day.ToString("00") + "/" + x.Month.ToString("00") + "/" + x.Year.ToString("0000") + " " +
				x.Hour.ToString("00") + ":" + x.Minute.ToString("00") + ":" + x.Second.ToString("00") + "." +
				x.Millisecond.ToString("000") + " ";
		}

		//Set the value of a parameter, that is get me the object in the ParameterStorage with given Id, then try to
		//assign it he new value. If the communication fails, the ParameterStorage leaves the 
		//value unchanged (old value, valid): the ParameterStorage is only
		//a description of the (actual) HW, not absolutely a mirror of it that MUST be consistent
		//in any case (in case of communication fail, the new value might have been assigned, 
		//but erroneously a reply was lost).
		//N.B.: Invalidate the parameter value as soon as we try to set the new one: 
		//If reply is lost or timeout expired and in the meantime the colud be an 'OnParameterChange' event 
		//fired by the Dispenser: if the Parameter remains valid the common sense is that PC should update the
		//value on its own (GUI): bu PC does not know it the CommunicationInterface is 
		//writing a a new value with result still unknown!!
		//
		public bool Set(Modules module, int id, int value, int Timeout = -1)
		{
			Parameter p;
			lock (parametersLock)
			{
				p = list.Find(delegate(Parameter item) { return item.Module.Equals(module) && item.Id == id; });
				if (p == null)
				{
					throw new AppException(AppError.PAR_ID_INVALID, "(Module = {0}, ID = {1})", module, id);
				}

				//Just cosmetic, anyway parameter must be supported
				if (p.Types == null || p.Types.IsSupported(Utils.GetDispenserType()) == false)
				{
					Utils.GetLog().WarnFormat("Skip saving unsupported parameter [Mod {0}, Id {1}]", p.Module, p.Id);
					return true;
				}

				//this simply change only the PC parameter value (in ParameterStorage) without
				//talking to the dispenser 
				if (module == Modules.WBSD) return HandleWBSDParameterSet(p, value);

				// Online, the cached value is marked INVALID before the request so a change event
				// arriving meanwhile is not taken as the current value. Offline, the new value is
				// stored locally. Either way a request is posted only when the status is INVALID.
				if (mode == WBSD_UI.AppMode.ONLINE)
				{
					p.Status = Status.INVALID;
				}
				else
				{
					p.Value = value;
				}
			}

			Request dr = new Request(RequestType.PARAMETER, false, new Parameter(module, id, value), true, true);

			// p is read outside the lock here, and only its status decides whether the dispenser
			// is contacted.
			if (p.Status == Status.INVALID)
			{
				int to = Timeout == -1 ? AppSettings.GetAppSettings().CommTimeout : Timeout;
				if (Utils.PostRequestAndWaitUntilReady(dr, to) == true)
				{
					if (dr.ResultOk == true)
					{
						//OK, update the value in the ParameterStorage
						lock (parametersLock)
						{
							p.Value = value;
							p.Status = Status.VALID;

							//notify the Parameter Storage form
							Update(p.Module, p.Id, p.Value);
						}
					}
					else
					{
						//Request processing by the Dispenser fails: leave the app to manage this fatal error
					}
				}
				else
				{
					//Timeout occurred when sending a request to the Dispenser: leave the app to manage this fatal error
					//this can happen because the Dispenser is offline (connection problem)
					//or an issue or something BAD happened to the Dispsenser
				}
			}
			// Returns false on timeout or dispenser rejection, and the cached value then stays
			// INVALID so the next Get re-reads it. Offline with a VALID parameter no request is
			// sent, and ResultOk is whatever the new Request reports.
			return dr.ResultOk;
		}

		//Same as before
		public bool Set(Modules module, string name, int value, int Timeout = -1)
		{
			int id = GetParameterId(module, name);
			int valueToSet = value;
			switch (module)
			{
				case Modules.MCB:
					// On a C600 a preselected strength of 2 is written as 3. CorrectParameterValue
					// maps 3 back to 2 on reads, so a caller that writes 2 reads 2 again.
					if (name.Equals("PAR_PRESEL_DEFAULT_STRENGTH")
						&& Utils.GetDispenserType().Equals(DispenserType.C600)
						&& valueToSet == 2)
					{
						valueToSet = 3;
					}
					break;
				case Modules.UIB:
					break;
				case Modules.PIB:
					break;
				default:
					break;
			}

			return Set(module, id, valueToSet, Timeout);
		}

		//Get a parameter value using its ID: return the in memory value as soon as possible, that is when its
		//status is VALID;
		//N.B.: Invalidate the parameter value as soon as we try to get from the dispenser: 
		//If reply is lost or timeout expired and in the meantime the colud be an 'OnParameterChange' event 
		//fired by the Dispenser: if the Parameter remains valid the common sense is that PC should update the
		//value on its own (GUI):
		//SO, LEAVE PARAMETERS INVALID (unless we update the value) SO THAT NEXT ACCESS(GET or SET)
		//WILL REFRESH THE PARAMETER
		public int Get(Modules module, int id, bool highPriority)
		{
			Parameter p;
			lock (parametersLock)
			{
				p = list.Find(delegate(Parameter item) { return item.Module == module && item.Id == id; });
				if (p == null)
				{
					throw new AppException(AppError.PAR_ID_INVALID, "(Module = {0}, ID = {1})", module, id);
				}

				//Just cosmetic
				if (p.Types == null || p.Types.IsSupported(Utils.GetDispenserType()) == false)
				{
					// Unsupported parameters read as 0 without any communication.
					return 0;
				}

				//WBSD parameters are local PC values
				if (module == Modules.WBSD) return HandleWBSDParameterGet(p);
			}

			//if the Parameter has still validity or the PC is working offline
			//skip communication returning value in memory
			if (p.Status == Status.INVALID && mode == WBSD_UI.AppMode.ONLINE)
			{
				Parameter param = new Parameter("Get from ParameterStorage", module, id);
				Request dr = new Request(RequestType.PARAMETER, true, param, true, highPriority);
				//suspend everything until communication is done: 
				//if at the same time other stuff is running on different timers it might overlap
				//(e.g. cleaning permissive code, monitoring thread, etc.)
				DispenserCommunication dc = DispenserCommunication.GetDispenserCommunication();
				// Handshake with a suspender: this reader reports that it has seen the suspension,
				// then polls every 100 ms until the suspension ends before it posts its own
				// request.
				if (dc.ReadParametersSuspended == true)
				{
					//inform the suspender that this has been read and the suspender
					//can consider it as processed
					dc.ReadParametersSuspensionRequestAccepted = true;

					while (dc.ReadParametersSuspended == true)
					{
						Thread.Sleep(100);
					}
					dc.ReadParametersSuspensionRequestAccepted = false;
				}
				BusyListener b = new BusyListener();
				b.StartWaiting();
				if (Utils.PostRequestAndWaitUntilReady(dr, AppSettings.GetAppSettings().CommTimeout) == false)
				{
					b.EndWaiting();
					Utils.GetLog().WarnFormat("Parameter communication timeout: (Module = {0}, ID = {1})", module, id);
					// A timeout on MCB switches the application to OFFLINE and falls through to
					// return the cached value. A timeout on any other module throws
					// MOD_COMM_TIMEOUT.
					if (dr.Parameter.Module == Modules.MCB)
					{
						WBSDForm.GetWBSDForm().SendApplicationEvent(this, WBSD_UI.AppMode.OFFLINE, DispenserType.C100);
					}
					else
					{
						throw new AppException(AppError.MOD_COMM_TIMEOUT, null, Language.GetLanguage().GetModuleName(module));
					}
				}
				b.EndWaiting();

				//read a valid value from the dispenser: updated ParameterStorage wil all parameters
				if (dr.ResultOk == true)
				{
					Update(dr.Parameter.Module, dr.Parameter.Id, dr.Parameter.Value);
				}
			}
			// p is the stored object, so this returns the value Update has just written when the
			// read succeeded.
			return p.Value;
		}

		//returns a parameter value from the repository
		public int Get(Modules module, string name)
		{
			int id = GetParameterId(module, name);
			return CorrectParameterValue(module, name, Get(module, id, true));
		}

		private int CorrectParameterValue(Modules module, string name, int value)
		{
			switch (module)
			{
				case Modules.MCB:
					if (name.Equals("PAR_PRESEL_DEFAULT_STRENGTH")
						&& Utils.GetDispenserType().Equals(DispenserType.C600)
						&& value == 3)
					{
						value = 2;
					}
					break;
				case Modules.UIB:
					break;
				case Modules.PIB:
					break;
				default:
					break;
			}
			return value;
		}

		//returns a parameter value using its symbolic name.
		// If readThrough is set to true, then this call will not be buffered but actually go to the dispenser
		public int Get(Modules module, string name, bool readThrough, bool highPriority)
		{
			int id = GetParameterId(module, name);
			if (readThrough == true)
			{
				lock (parametersLock)
				{
					Parameter p = list.Find(delegate(Parameter item) { return item.Module == module && item.Name == name; });
					if (p == null)
					{
						throw new AppException(AppError.PAR_ID_INVALID, "(Module = {0}, Name = {1})", module, name);
					}

					//Just cosmetic
					if (p.Types == null || p.Types.IsSupported(Utils.GetDispenserType()) == false)
					{
						return 0;
					}

					// Forcing INVALID makes the following Get go to the dispenser even if the
					// cache is valid. The lookup uses the name, while the Get below uses the id
					// mapped to that name.
					p.Status = Status.INVALID;
				}
			}
			return CorrectParameterValue(module, name, Get(module, id, highPriority));
		}

		private int Get(Modules module, int id, bool readThrough, bool highPriority)
		{
			Parameter p;
			lock (parametersLock)
			{
				p = list.Find(delegate(Parameter item) { return item.Module == module && item.Id == id; });
				if (p == null)
				{
					throw new AppException(AppError.PAR_ID_INVALID, "(Module = {0}, Id = {1})", module, id);
				}

				//Just cosmetic
				if (p.Types == null || p.Types.IsSupported(Utils.GetDispenserType()) == false)
				{
					return 0;
				}
			}
			//refresh the value from the Dispenser even if status is valid
			if (readThrough == true)
			{
				lock (parametersLock)
				{
					// Same forced refresh as the public readThrough overload, used by
					// StoreProfile.
					p.Status = Status.INVALID;
				}
			}

			return Get(module, p.Id, highPriority);
		}

		//invalidate A parameter value using its Id: the ParameterStorage will be used for
		//extracting parameter values
		public void Invalidate(Parameter p)
		{
			lock (parametersLock)
			{
				for (int i = 0; i < list.Count; i++)
				{
					if (list[i].Module == p.Module && list[i].Id == p.Id)
					{
						list[i].Status = Status.INVALID;
					}
				}
			}
		}

		//invalidate all parameter values: the ParameterStorage will be used for
		//extracting all parameter values 
		private void InvalidateAll()
		{
			lock (parametersLock)
			{
				foreach (Parameter p in list)
				{
					p.Status = Status.INVALID;
				}
			}
		}

		//store the Dispenser profile in binary form:
		//fStoreCounters = true also stores the counters into the profile
		public bool StoreProfile(string fileName, bool fStoreCounters)
		{
			BusyListener b = new BusyListener();
			b.StartWaiting();
			//suspend everything until communication is done
			Utils.DisableParameterRefresh();

			try
			{
			using (DispenserProfile profile = new DispenserProfile(fileName, false))
			{
				List<Parameter> paramList = new List<Parameter>();
				// Store and restore bracket the whole transfer with
				// DisableParameterRefresh/EnableParameterRefresh so that periodic refreshes do not
				// interleave with the one-request-per-parameter traffic.
				lock (parametersLock)
				{
					//create the temporary list of parameters to be profiled
					foreach (Parameter p in list)
					{
						// Counters go in only when fStoreCounters is set. Every other parameter
						// must pass CloneParameter and be supported by the current dispenser type.
						if ((fStoreCounters == true && IsCounter(p)) ||
							(CloneParameter(p) == true && IsCounter(p) == false && p.Types != null && p.Types.IsSupported(Utils.GetDispenserType()) == true))
						{
							paramList.Add(p);
						}
					}
				}

				//store parameter vector in Profile (single communication with the dispenser for each parameter)
				for (int i = 0; i < paramList.Count; i++)
				{
					try
					{
						// Reads with readThrough so the profile holds the dispenser's current
						// value rather than a cached one. Unlike the public reads, it keeps the
						// raw value.
						paramList[i].Value = Get(paramList[i].Module, paramList[i].Id, true, true); //read parameter anyway
						profile.WriteParameter(paramList[i]);
					}
					catch (AppException)
					{
						//ignore this module and goon with the others: no back-compatibility for those modules
						//that are not communicating or do not exists any longer
						Utils.GetLog().Info("Failed to get parameter from " + paramList[i].Module + ": skip remaining parameters of this module");
						Modules m = paramList[i].Module;
						// Skips every remaining entry of the failing module. This relies on
						// paramList keeping modules contiguous, as in list order. Example: a PIB
						// failure at i = 10 with PIB entries up to 14 leaves i = 15, then i--
						// gives 14, and the for loop's i++ resumes at 15, the first entry of the
						// next module.
						while (i < paramList.Count && m == paramList[i].Module)
						{
							i++;
						}
						// Step back one so the for loop's increment lands on the first parameter
						// of the next module instead of skipping it.
						i--;
					}
				}

				//wite into file the final crc
				profile.WriteCrc();
			}
			}
			finally
			{
				Utils.EnableParameterRefresh();
				b.EndWaiting();
			}
			return true;
		}

		//read the Dispenser profile in binary form:
		//fRetrieveCounters = true also restores the counters stored in the profile
		public bool RetrieveProfile(string fileName, bool fRetrieveCounters)
		{
			BusyListener b = new BusyListener();
			b.StartWaiting();
			//suspend everything until communication is done
			Utils.DisableParameterRefresh();

			try
			{
			using (DispenserProfile profile = new DispenserProfile(fileName, true))
			{
				// m holds the module whose remaining parameters are being skipped after a failed
				// write. WBSD stands for "none", because WBSD entries never reach a profile
				// through CloneParameter.
				Modules m = Modules.WBSD;
				// All cached values are invalidated before restoring. Set sends a request only
				// when a parameter's status is INVALID, so this makes every restored value go to
				// the dispenser.
				InvalidateAll();

				Parameter p;
				while (profile.ReadParameter(out p))
				{
					// Counters are restored only when fRetrieveCounters is set, so usage totals on
					// the dispenser are not overwritten by old profile values. Entries named
					// OBSOLETE_PAR are never written.
					if (p.Module != m && (IsCounter(p) == false || fRetrieveCounters == true) && p.Name.Equals("OBSOLETE_PAR") == false)
					{
						if (Set(p.Module, p.Id, p.Value) == false)
						{
							Utils.GetLog().Info("Failed to set parameter " + p.Id + "[" + p.Name + "] on " + p.Module);
							//if MCB, just go on with the next parameter
							//Other modules: skip the remaining parameters of that module
							if (Modules.MCB.Equals(p.Module) == false)
							{
								Utils.GetLog().Info("Skip remaining parameters of this module");
								m = p.Module;
							}
						}
						else
						{
							// A successful write ends any skip in progress.
							m = Modules.WBSD;
						}
					}
				}
            }
			}
			finally
			{
				Utils.EnableParameterRefresh();
				b.EndWaiting();
			}
			return true;
		}

		//to say that a Parameter is to be cloned on not
		private bool CloneParameter(Parameter p)
		{
			int cloneIdLimit = 0; //initialized for safety
			// Only MCB and PIB parameters below id 200000 are cloned. UIB and WBSD never are, and
			// any other module keeps the limit of 0.
			switch (p.Module)
			{
				case Modules.MCB:
					//Upgrade of obsolete C600 to new C600 with mod_type
					if (p.Name.Equals("PAR_DISPENSER_TYPE") || p.Name.Equals("PAR_PLATFORM_VERSION"))
					{
						return false;
					}
					cloneIdLimit = Constants.PAR_MCB_VOLATILE_BASE;
					break;
				case Modules.PIB:
					//Counters of obsolete C100 parameters that cannot exist anymore in new C100
					switch (p.Name)
					{
						case "PAR_CA_CURRENT_CREDIT":
						case "PAR_CA_NOOF_TOKENS":
						case "PAR_CA_MONEY_IN_CASHBOX":
						case "PAR_CA_MONEY_COLLECTED":
						case "PAR_CA_TURNOVER_TOTAL":
						case "PAR_CC_CURRENT_CREDIT":
						case "PAR_CC_NOOF_TOKENS":
						case "PAR_CC_NOOF_SLUGS":
						case "PAR_CC_MONEY_COIN_SYSTEM":
						case "PAR_CC_MONEY_IN_CASHBOX":
						case "PAR_CC_MONEY_TO_TUBES":
						case "PAR_CC_MONEY_COLLECTED":
						case "PAR_CC_VALUE_OVERPAY":
						case "PAR_CC_MANUAL_FILLING":
						case "PAR_CC_DISPENSED_CHANGE":
						case "PAR_CC_MANUAL_DISPENSED":
						case "PAR_CC_MONEY_TUBE1":
						case "PAR_CC_MONEY_TUBE2":
						case "PAR_CC_MONEY_TUBE3":
						case "PAR_CC_MONEY_TUBE4":
						case "PAR_CC_TURNOVER_TOTAL":
						case "PAR_CC_MANUFACTURER_CODE":
						case "PAR_CS_TURNOVER_TOTAL":
						case "PAR_CS_MANUFACTURER_CODE":
							return false;
					}

					cloneIdLimit = Constants.PAR_PIB_VOLATILE_BASE;
					break;
				case Modules.UIB:
				case Modules.WBSD:
					return false;
			}

			return p.Id < cloneIdLimit;
		}

		//to say that a Parameter is a Counter/Total: its value on the Dispenser must not be updated to 0
		private bool IsCounter(Parameter p)
		{
			switch (p.Module)
			{
				case Modules.UIB:
					break;
				case Modules.MCB:
					switch (p.Name)
					{
						case "PAR_CONCENTRATE_COUNTER_BIBL_VOLUME":
						case "PAR_CONCENTRATE_COUNTER_BIBR_VOLUME":
						case "PAR_WATER_FILTER_THROUGHPUT_COUNTER":
						case "PAR_TOTAL_DRINK_COUNTER":
						case "PAR_TOTAL_DRINK_COUNTER_ICED":
						case "PAR_TOTAL_DRINK_COUNTER_HOT":
						case "PAR_RTD_TOTAL":
						case "PAR_RTD_HOT_WATER":
						case "PAR_RTD_HOTMILK":
						case "PAR_RTD_CAPPUCCINO_FAST":
						case "PAR_RTD_DECAF_CAPPUCCINO_FAST":
						case "PAR_RTD_COFFEE":
						case "PAR_RTD_DECAF_COFFEE":
						case "PAR_RTD_TEA":
						case "PAR_RTD_ESPRESSO":
						case "PAR_RTD_DECAF_ESPRESSO":
						case "PAR_RTD_CAFECREME":
						case "PAR_RTD_DECAF_CAFECREME":
						case "PAR_RTD_CHOCOLATE":
						case "PAR_RTD_CAPPUCCINO":
						case "PAR_RTD_DECAF_CAPPUCCINO":
						case "PAR_RTD_CAFEAULAIT":
						case "PAR_RTD_DECAF_CAFEAULAIT":
						case "PAR_RTD_LATTEMACCHIATO":
						case "PAR_RTD_DECAF_LATTEMACCHIATO":
						case "PAR_RTD_CORTADO":
						case "PAR_RTD_DECAF_CORTADO":
						case "PAR_RTD_TEA_MILK":
						case "PAR_RTD_CAFE_MILK":
						case "PAR_RTD_DECAF_CAFE_MILK":
						case "PAR_RTD_ESPRESCHOC":
						case "PAR_RTD_DECAFESPRESCHOC":
						case "PAR_RTD_COFFEECHOC":
						case "PAR_RTD_DECAFECHOC":
						case "PAR_RTD_CAFE_CREME_FAST":
						case "PAR_RTD_DECAF_CAFE_CREME_FAST":
						case "PAR_RTD_FASTHOTMILK":
						case "PAR_RTD_FASTCAFEAULAIT":
						case "PAR_RTD_ICED_CAPPUCCINO_FAST":
						case "PAR_RTD_ICED_DECAF_CAPPUCCINO_FAST":
						case "PAR_RTD_ICED_COFFEE":
						case "PAR_RTD_ICED_DECAF_COFFEE":
						case "PAR_RTD_ICED_TEA":
						case "PAR_RTD_ICED_ESPRESSO":
						case "PAR_RTD_ICED_DECAF_ESPRESSO":
						case "PAR_RTD_ICED_CAFECREME":
						case "PAR_RTD_ICED_DECAF_CAFECREME":
						case "PAR_RTD_ICED_CHOCOLATE":
						case "PAR_RTD_ICED_CAPPUCCINO":
						case "PAR_RTD_ICED_DECAF_CAPPUCCINO":
						case "PAR_RTD_ICED_CAFEAULAIT":
						case "PAR_RTD_ICED_DECAF_CAFEAULAIT":
						case "PAR_RTD_ICED_LATTEMACCHIATO":
						case "PAR_RTD_ICED_DECAF_LATTEMACCHIATO":
						case "PAR_RTD_ICED_CORTADO":
						case "PAR_RTD_ICED_DECAF_CORTADO":
						case "PAR_RTD_ICED_TEA_MILK":
						case "PAR_RTD_ICED_CAFE_MILK":
						case "PAR_RTD_ICED_DECAF_CAFE_MILK":
						case "PAR_RTD_ICED_ESPRESCHOC":
						case "PAR_RTD_ICED_DECAFESPRESCHOC":
						case "PAR_RTD_ICED_COFFEECHOC":
						case "PAR_RTD_ICED_DECAFECHOC":
						case "PAR_RTD_ICED_CAFE_CREME_FAST":
						case "PAR_RTD_ICED_DECAF_CAFE_CREME_FAST":
						case "PAR_RTD_COFFEE_FRAPPE":
						case "PAR_RTD_DECAF_COFFEE_FRAPPE":
						case "PAR_RTD_CHOCOLATE_FRAPPE":
						case "PAR_RTD_TEA_FRAPPE":
						case "PAR_BTN11_DRINK_COUNT_SMALL_HOT":
						case "PAR_BTN11_DRINK_COUNT_MEDIUM_HOT":
						case "PAR_BTN11_DRINK_COUNT_LARGE_HOT":
						case "PAR_BTN11_DRINK_COUNT_SMALL_ICED":
						case "PAR_BTN11_DRINK_COUNT_MEDIUM_ICED":
						case "PAR_BTN11_DRINK_COUNT_LARGE_ICED":
						case "PAR_BTN12_DRINK_COUNT_SMALL_HOT":
						case "PAR_BTN12_DRINK_COUNT_MEDIUM_HOT":
						case "PAR_BTN12_DRINK_COUNT_LARGE_HOT":
						case "PAR_BTN12_DRINK_COUNT_SMALL_ICED":
						case "PAR_BTN12_DRINK_COUNT_MEDIUM_ICED":
						case "PAR_BTN12_DRINK_COUNT_LARGE_ICED":
						case "PAR_BTN13_DRINK_COUNT_SMALL_HOT":
						case "PAR_BTN13_DRINK_COUNT_MEDIUM_HOT":
						case "PAR_BTN13_DRINK_COUNT_LARGE_HOT":
						case "PAR_BTN13_DRINK_COUNT_SMALL_ICED":
						case "PAR_BTN13_DRINK_COUNT_MEDIUM_ICED":
						case "PAR_BTN13_DRINK_COUNT_LARGE_ICED":
						case "PAR_BTN14_DRINK_COUNT_SMALL_HOT":
						case "PAR_BTN14_DRINK_COUNT_MEDIUM_HOT":
						case "PAR_BTN14_DRINK_COUNT_LARGE_HOT":
						case "PAR_BTN14_DRINK_COUNT_SMALL_ICED":
						case "PAR_BTN14_DRINK_COUNT_MEDIUM_ICED":
						case "PAR_BTN14_DRINK_COUNT_LARGE_ICED":
						case "PAR_BTN21_DRINK_COUNT_SMALL_HOT":
						case "PAR_BTN21_DRINK_COUNT_MEDIUM_HOT":
						case "PAR_BTN21_DRINK_COUNT_LARGE_HOT":
						case "PAR_BTN21_DRINK_COUNT_SMALL_ICED":
						case "PAR_BTN21_DRINK_COUNT_MEDIUM_ICED":
						case "PAR_BTN21_DRINK_COUNT_LARGE_ICED":
						case "PAR_BTN22_DRINK_COUNT_SMALL_HOT":
						case "PAR_BTN22_DRINK_COUNT_MEDIUM_HOT":
						case "PAR_BTN22_DRINK_COUNT_LARGE_HOT":
						case "PAR_BTN22_DRINK_COUNT_SMALL_ICED":
						case "PAR_BTN22_DRINK_COUNT_MEDIUM_ICED":
						case "PAR_BTN22_DRINK_COUNT_LARGE_ICED":
						case "PAR_BTN23_DRINK_COUNT_SMALL_HOT":
						case "PAR_BTN23_DRINK_COUNT_MEDIUM_HOT":
						case "PAR_BTN23_DRINK_COUNT_LARGE_HOT":
						case "PAR_BTN23_DRINK_COUNT_SMALL_ICED":
						case "PAR_BTN23_DRINK_COUNT_MEDIUM_ICED":
						case "PAR_BTN23_DRINK_COUNT_LARGE_ICED":
						case "PAR_BTN24_DRINK_COUNT_SMALL_HOT":
						case "PAR_BTN24_DRINK_COUNT_MEDIUM_HOT":
						case "PAR_BTN24_DRINK_COUNT_LARGE_HOT":
						case "PAR_BTN24_DRINK_COUNT_SMALL_ICED":
						case "PAR_BTN24_DRINK_COUNT_MEDIUM_ICED":
						case "PAR_BTN24_DRINK_COUNT_LARGE_ICED":
						case "PAR_BTN31_DRINK_COUNT_SMALL_HOT":
						case "PAR_BTN31_DRINK_COUNT_MEDIUM_HOT":
						case "PAR_BTN31_DRINK_COUNT_LARGE_HOT":
						case "PAR_BTN31_DRINK_COUNT_SMALL_ICED":
						case "PAR_BTN31_DRINK_COUNT_MEDIUM_ICED":
						case "PAR_BTN31_DRINK_COUNT_LARGE_ICED":
						case "PAR_BTN32_DRINK_COUNT_SMALL_HOT":
						case "PAR_BTN32_DRINK_COUNT_MEDIUM_HOT":
						case "PAR_BTN32_DRINK_COUNT_LARGE_HOT":
						case "PAR_BTN32_DRINK_COUNT_SMALL_ICED":
						case "PAR_BTN32_DRINK_COUNT_MEDIUM_ICED":
						case "PAR_BTN32_DRINK_COUNT_LARGE_ICED":
						case "PAR_BTN33_DRINK_COUNT_SMALL_HOT":
						case "PAR_BTN33_DRINK_COUNT_MEDIUM_HOT":
						case "PAR_BTN33_DRINK_COUNT_LARGE_HOT":
						case "PAR_BTN33_DRINK_COUNT_SMALL_ICED":
						case "PAR_BTN33_DRINK_COUNT_MEDIUM_ICED":
						case "PAR_BTN33_DRINK_COUNT_LARGE_ICED":
						case "PAR_BTN41_DRINK_COUNT_SMALL_HOT":
						case "PAR_BTN41_DRINK_COUNT_MEDIUM_HOT":
						case "PAR_BTN41_DRINK_COUNT_LARGE_HOT":
						case "PAR_BTN41_DRINK_COUNT_SMALL_ICED":
						case "PAR_BTN41_DRINK_COUNT_MEDIUM_ICED":
						case "PAR_BTN41_DRINK_COUNT_LARGE_ICED":
						case "PAR_BTN42_DRINK_COUNT_SMALL_HOT":
						case "PAR_BTN42_DRINK_COUNT_MEDIUM_HOT":
						case "PAR_BTN42_DRINK_COUNT_LARGE_HOT":
						case "PAR_BTN42_DRINK_COUNT_SMALL_ICED":
						case "PAR_BTN42_DRINK_COUNT_MEDIUM_ICED":
						case "PAR_BTN42_DRINK_COUNT_LARGE_ICED":
						case "PAR_BTN43_DRINK_COUNT_SMALL_HOT":
						case "PAR_BTN43_DRINK_COUNT_MEDIUM_HOT":
						case "PAR_BTN43_DRINK_COUNT_LARGE_HOT":
						case "PAR_BTN43_DRINK_COUNT_SMALL_ICED":
						case "PAR_BTN43_DRINK_COUNT_MEDIUM_ICED":
						case "PAR_BTN43_DRINK_COUNT_LARGE_ICED":
						case "PAR_BTN51_DRINK_COUNT_SMALL_HOT":
						case "PAR_BTN51_DRINK_COUNT_MEDIUM_HOT":
						case "PAR_BTN51_DRINK_COUNT_LARGE_HOT":
						case "PAR_BTN51_DRINK_COUNT_SMALL_ICED":
						case "PAR_BTN51_DRINK_COUNT_MEDIUM_ICED":
						case "PAR_BTN51_DRINK_COUNT_LARGE_ICED":
						case "PAR_BTN52_DRINK_COUNT_SMALL_HOT":
						case "PAR_BTN52_DRINK_COUNT_MEDIUM_HOT":
						case "PAR_BTN52_DRINK_COUNT_LARGE_HOT":
						case "PAR_BTN52_DRINK_COUNT_SMALL_ICED":
						case "PAR_BTN52_DRINK_COUNT_MEDIUM_ICED":
						case "PAR_BTN52_DRINK_COUNT_LARGE_ICED":
						case "PAR_BTN53_DRINK_COUNT_SMALL_HOT":
						case "PAR_BTN53_DRINK_COUNT_MEDIUM_HOT":
						case "PAR_BTN53_DRINK_COUNT_LARGE_HOT":
						case "PAR_BTN53_DRINK_COUNT_SMALL_ICED":
						case "PAR_BTN53_DRINK_COUNT_MEDIUM_ICED":
						case "PAR_BTN53_DRINK_COUNT_LARGE_ICED":
							return true;
					}
					break;
				case Modules.PIB:
					break;
				case Modules.WBSD:
					break;
			}
			return false;
		}

		private bool HandleWBSDParameterSet(Parameter p, int value)
		{
			switch (p.Id)
			{
				//There is no need to send parameters to WBSD: it's all local PC stuff
				case Constants.PAR_DISPENSER_CONFIG:
					p.Value = value;
					break;

				case Constants.PAR_RECIPE_HOT:
					this.HotRecipeId = p.Value = value;
					break;

				case Constants.PAR_RECIPE_COLD:
					this.ColdRecipeId = p.Value = value;
					break;

				case Constants.PAR_RECIPE_HOT_VALID:
					this.HotRecipeValid = (value != 0);
					p.Value = this.HotRecipeValid ? 1 : 0;
					break;

				case Constants.PAR_RECIPE_COLD_VALID:
					this.ColdRecipeValid = (value != 0);
					p.Value = this.ColdRecipeValid ? 1 : 0;
					break;

				case Constants.PAR_RECIPE_MAIN_INGR_HOT:
					// Writing ingredient 4 as the first hot ingredient clears FirstIngrIsNotMilk,
					// and any other value sets it to 1. 1000201 can override it afterwards.
					HotRecipeIngr[0] = p.Value = value;	
					FirstIngrIsNotMilk = value == 4 ? 0 : 1;
					break;

                case Constants.PAR_WBSD_FIRST_IS_NOT_MILK:
                    this.FirstIngrIsNotMilk = p.Value = value;
                    break;

				case Constants.PAR_RECIPE_SECOND_INGR_HOT:
					HotRecipeIngr[1] = p.Value = value;
					break;

				case Constants.PAR_RECIPE_THIRD_INGR_HOT:
					HotRecipeIngr[2] = p.Value = value;
					break;

				case Constants.PAR_RECIPE_MAIN_INGR_COLD:
					ColdRecipeIngr[0] = p.Value = value;
					break;

				case Constants.PAR_RECIPE_SECOND_INGR_COLD:
					ColdRecipeIngr[1] = p.Value = value;
					break;

				case Constants.PAR_RECIPE_THIRD_INGR_COLD:
					ColdRecipeIngr[2] = p.Value = value;
					break;

				case Constants.PAR_CSB_CALIB_HIGH_RESULT:
					p.Value = value;
					// Only the low nibble is kept. Example: 0x3A is stored as 0x0A.
					this.CsbCalibHighResult = (byte)(p.Value & 0x0F);
					break;

				case Constants.PAR_CSB_CALIB_LOW_RESULT:
					p.Value = value;
					this.CsbCalibLowResult = (byte)(p.Value & 0x0F);
					break;

				case Constants.PAR_CLEANING_ENABLED:
					// Stored as 0 or 1 whatever nonzero value is passed.
					p.Value = value == 0 ? 0 : 1;	//normalize value for internal purpose
					this.CleaningEnabled = (value != 0);
					break;

				case Constants.PAR_FLUSHING_DAYS_SUN:
				case Constants.PAR_FLUSHING_DAYS_MON:
				case Constants.PAR_FLUSHING_DAYS_TUE:
				case Constants.PAR_FLUSHING_DAYS_WED:
				case Constants.PAR_FLUSHING_DAYS_THU:
				case Constants.PAR_FLUSHING_DAYS_FRI:
				case Constants.PAR_FLUSHING_DAYS_SAT:
					if (value == 1)
					{
						// Ids 1000010 to 1000016 are bits 0 to 6 of FlushingDays. Example: 1000013
						// with value 1 sets 0x08, and any value other than 1 clears the bit.
						this.FlushingDays |= (byte)(0x01 << (p.Id - Constants.PAR_FLUSHING_DAYS_SUN));
					}
					else
					{
						this.FlushingDays &= (byte)~(0x01 << (p.Id - Constants.PAR_FLUSHING_DAYS_SUN));
					}

					//last parameter of this group stores the flushing days on MCB
					if (p.Id == Constants.PAR_FLUSHING_DAYS_SAT)
					{
						return Set(Modules.MCB, "PAR_FLUSHING_DAYS", this.FlushingDays, -1);
					}
					break;

				case Constants.PAR_CLEANING_DAYS_SUN:
				case Constants.PAR_CLEANING_DAYS_MON:
				case Constants.PAR_CLEANING_DAYS_TUE:
				case Constants.PAR_CLEANING_DAYS_WED:
				case Constants.PAR_CLEANING_DAYS_THU:
				case Constants.PAR_CLEANING_DAYS_FRI:
				case Constants.PAR_CLEANING_DAYS_SAT:
					if (value == 1)
					{
						// Same layout for cleaning days: ids 1000020 to 1000026 are bits 0 to 6,
						// and MCB is written when 1000026 arrives.
						this.CleaningDays |= (byte)(0x01 << (p.Id - Constants.PAR_CLEANING_DAYS_SUN));
					}
					else
					{
						this.CleaningDays &= (byte)~(0x01 << (p.Id - Constants.PAR_CLEANING_DAYS_SUN));
					}

					//last parameter of this group stores the cleaning days on MCB
					if (p.Id == Constants.PAR_CLEANING_DAYS_SAT)
					{
						return Set(Modules.MCB, "PAR_CLEANING_DAYS", this.CleaningDays, -1);
					}
					break;

				case Constants.PAR_WATER_FILTER_THROUGHPUT_COUNTER:
					// -1 leaves the MCB filter counter untouched. Any other value is written
					// through.
					if (value != -1)
					{
						return Set(Modules.MCB, "PAR_WATER_FILTER_THROUGHPUT_COUNTER", value, -1);
					}
					break;

				case Constants.PAR_C300_DOOR_TYPE:
					{
						bool ok = false;
						// 0 selects one outlet mapping for nine buttons, and any other value
						// selects the other. The writes stop at the first failure, which may leave
						// some buttons changed, and the result of the writes is returned.
						if (value == 0)
						{
                            ok = Set(Modules.MCB, "PAR_BTN11_OUTLET_ID", 2, -1);
							if (ok) ok = Set(Modules.MCB, "PAR_BTN12_OUTLET_ID", 2, -1);
							if (ok) ok = Set(Modules.MCB, "PAR_BTN13_OUTLET_ID", 2, -1);
							if (ok) ok = Set(Modules.MCB, "PAR_BTN21_OUTLET_ID", 1, -1);
							if (ok) ok = Set(Modules.MCB, "PAR_BTN22_OUTLET_ID", 1, -1);
							if (ok) ok = Set(Modules.MCB, "PAR_BTN23_OUTLET_ID", 1, -1);

                            if (ok) ok = Set(Modules.MCB, "PAR_BTN41_OUTLET_ID", 4, -1);
							if (ok) ok = Set(Modules.MCB, "PAR_BTN42_OUTLET_ID", 4, -1);
							if (ok) ok = Set(Modules.MCB, "PAR_BTN43_OUTLET_ID", 4, -1);
						}
						else
						{
							ok = Set(Modules.MCB, "PAR_BTN11_OUTLET_ID", 0, -1);
							if (ok) ok = Set(Modules.MCB, "PAR_BTN12_OUTLET_ID", 0, -1);
							if (ok) ok = Set(Modules.MCB, "PAR_BTN13_OUTLET_ID", 0, -1);
							if (ok) ok = Set(Modules.MCB, "PAR_BTN21_OUTLET_ID", 0, -1);
							if (ok) ok = Set(Modules.MCB, "PAR_BTN22_OUTLET_ID", 0, -1);
							if (ok) ok = Set(Modules.MCB, "PAR_BTN23_OUTLET_ID", 0, -1);

                            if (ok) ok = Set(Modules.MCB, "PAR_BTN41_OUTLET_ID", 2, -1);
							if (ok) ok = Set(Modules.MCB, "PAR_BTN42_OUTLET_ID", 1, -1);
							if (ok) ok = Set(Modules.MCB, "PAR_BTN43_OUTLET_ID", 4, -1);
						}
						return ok;
					}

				case Constants.PAR_WBSD_ADAPTER_VERSION:
					WbsdAdapterVersion = p.Value = value; break;

				case Constants.PAR_WBSD_ADAPTER_SERIALNR:
					WbsdAdapterSerialNr = p.Value = value; break;

				case Constants.PAR_WBSD_ADAPTER_CHIPSIDE:
					WbsdAdapterChipSide = p.Value = value; break;

				case Constants.PAR_WBSD_EMPTY_DET_AVAILABLE:
					WbsdEmptyDetectionAvailable = p.Value = value; break;

				case Constants.PAR_WBSD_TEMP2_AVAILABLE:
					WbsdBoilerTemp2Available = p.Value = value; break;

				default:
					// An unknown WBSD id throws instead of being stored, so every new local id
					// needs a case in both the set and the get handler.
					throw new AppException(AppError.PAR_ID_INVALID, "(Module = {0}, ID = {1})", p.Module, p.Id);
			}
			return true;
		}


		private int HandleWBSDParameterGet(Parameter p)
		{
			switch (p.Id)
			{
				case Constants.PAR_APP_MODE:
					p.Value = (int)mode; break;

				case Constants.PAR_DISPENSER_CONFIG:
					p.Value = 0; break;

				case Constants.PAR_RECIPE_HOT:
					p.Value = HotRecipeId; break;

				case Constants.PAR_RECIPE_COLD:
					p.Value = ColdRecipeId; break;

				case Constants.PAR_RECIPE_HOT_VALID:
					p.Value = HotRecipeValid == true ? 1 : 0; break;

				case Constants.PAR_RECIPE_COLD_VALID:
					p.Value = ColdRecipeValid == true ? 1 : 0; break;

				case Constants.PAR_RECIPE_MAIN_INGR_HOT:
					p.Value = HotRecipeIngr[0]; break;

				case Constants.PAR_RECIPE_SECOND_INGR_HOT:
					p.Value = HotRecipeIngr[1]; break;

				case Constants.PAR_RECIPE_THIRD_INGR_HOT:
					p.Value = HotRecipeIngr[2]; break;

				case Constants.PAR_RECIPE_MAIN_INGR_COLD:
					p.Value = ColdRecipeIngr[0]; break;

				case Constants.PAR_RECIPE_SECOND_INGR_COLD:
					p.Value = ColdRecipeIngr[1]; break;

				case Constants.PAR_RECIPE_THIRD_INGR_COLD:
					p.Value = ColdRecipeIngr[2]; break;

				case Constants.PAR_CS_REFUND_CAPABILITY:
					p.Value = 1; break;

				case Constants.PAR_CSB_CALIB_HIGH_RESULT:
					p.Value = this.CsbCalibHighResult; break;

				case Constants.PAR_CSB_CALIB_LOW_RESULT:
					p.Value = this.CsbCalibLowResult; break;

				case Constants.PAR_CLEANING_ENABLED:
					p.Value = this.CleaningEnabled ? 1 : 0; break;

				case Constants.PAR_FLUSHING_DAYS_SUN:
				case Constants.PAR_FLUSHING_DAYS_MON:
				case Constants.PAR_FLUSHING_DAYS_TUE:
				case Constants.PAR_FLUSHING_DAYS_WED:
				case Constants.PAR_FLUSHING_DAYS_THU:
				case Constants.PAR_FLUSHING_DAYS_FRI:
				case Constants.PAR_FLUSHING_DAYS_SAT:
					// Day flags are always re-read from MCB, and the local mask is brought in line
					// with the bit. Example: PAR_FLUSHING_DAYS = 0x05 gives 1 for 1000010 and
					// 1000012.
					byte mcbFlushingDays = (byte)Get(Modules.MCB, "PAR_FLUSHING_DAYS");
					byte mask = (byte)(0x01 << (p.Id - Constants.PAR_FLUSHING_DAYS_SUN));
					if ((mask & mcbFlushingDays) != 0)
					{
						this.FlushingDays |= mask;
						p.Value = 1;
					}
					else
					{
						this.FlushingDays &= (byte)~mask;
						p.Value = 0;
					}
					break;

				case Constants.PAR_CLEANING_DAYS_SUN:
				case Constants.PAR_CLEANING_DAYS_MON:
				case Constants.PAR_CLEANING_DAYS_TUE:
				case Constants.PAR_CLEANING_DAYS_WED:
				case Constants.PAR_CLEANING_DAYS_THU:
				case Constants.PAR_CLEANING_DAYS_FRI:
				case Constants.PAR_CLEANING_DAYS_SAT:
					byte mcbCleaningDays = (byte)Get(Modules.MCB, "PAR_CLEANING_DAYS");
					byte mask1 = (byte)(0x01 << (p.Id - Constants.PAR_CLEANING_DAYS_SUN));
					if ((mask1 & mcbCleaningDays) != 0)
					{
						this.CleaningDays |= mask1;
						p.Value = 1;
					}
					else
					{
						this.CleaningDays &= (byte)~mask1;
						p.Value = 0;
					}
					break;

				case Constants.PAR_WATER_FILTER_THROUGHPUT_COUNTER:
					p.Value = Get(Modules.MCB, "PAR_WATER_FILTER_THROUGHPUT_COUNTER");
					break;

				case Constants.PAR_C300_DOOR_TYPE:
					// Read back from BTN41 alone: outlet 4 reports 0, anything else reports 1.
					p.Value = Get(Modules.MCB, "PAR_BTN41_OUTLET_ID") == 4 ? 0 : 1;
					break;

				case Constants.PAR_WBSD_APPLICATION_VERSION:
					p.Value = Constants.PAR_WBSD_VERSION;
					break;

				case Constants.PAR_WBSD_MMP_TURNED_ON:
					{
						int mmpFwUcVersion = Get(Modules.MCB, "PAR_MMP_FW_UC_VERSION");
						// -1 from MCB reports 0, any other value reports 1.
						p.Value = (mmpFwUcVersion == -1) ? 0 : 1;
					}
					break;

				case Constants.PAR_WBSD_FIRST_IS_NOT_MILK:
					p.Value = FirstIngrIsNotMilk;
					break;

				case Constants.PAR_WBSD_TEMP2_REALLY_ENABLED:
					// Reports 1 only when MCB allows temp2, the adapter reports it available and
					// MCB has it enabled. Checked in that order, so the later reads happen only
					// when the earlier ones pass.
					if (Get(Modules.MCB, "PAR_BOILER_TEMP2_POSSIBLE") == 0)
					{
						p.Value = 0;
					}
					else if (Get(Modules.WBSD, "PAR_WBSD_TEMP2_AVAILABLE") == 0)
					{
						p.Value = 0;
					}
					else
					{
						p.Value = Get(Modules.MCB, "PAR_BOILER_TEMP2_ENABLED") == 1 ? 1 : 0;
					}
					break;

				case Constants.PAR_WBSD_ADAPTER_VERSION:
					p.Value = WbsdAdapterVersion;
					break;

				case Constants.PAR_WBSD_ADAPTER_SERIALNR:
					p.Value = WbsdAdapterSerialNr;
					break;

				case Constants.PAR_WBSD_ADAPTER_CHIPSIDE:
					p.Value = WbsdAdapterChipSide;
					break;

				case Constants.PAR_WBSD_EMPTY_DET_AVAILABLE:
					p.Value = WbsdEmptyDetectionAvailable;
					break;

				case Constants.PAR_WBSD_TEMP2_AVAILABLE:
					p.Value = WbsdBoilerTemp2Available;
					break;

				default:
					throw new AppException(AppError.PAR_ID_INVALID, "(Module = {0}, ID = {1})", p.Module, p.Id);
			}
			return p.Value;
		}


		//get a parameter ID using its Name and Module
		public int GetParameterId(Modules module, string name)
		{
			ParameterKeyByName key = new ParameterKeyByName(module, name);
			int id;
			if (!parameterIdList.TryGetValue(key, out id))
			{
				throw new AppException(AppError.PAR_NAME_INVALID, "(Module = {0}, Name = {1})", module, name);
			}
			return id;
		}

		//return true if the given parameter is obsolete
		//no need to throw AppException => WBSD will simply show it's name
		public bool ParameterIsObsolete(Modules module, int id)
		{
			switch (module)
			{
				case Modules.MCB:
					switch (id)
					{
						case 30:
						case 203:
						case 303:
						case 403:
						case 2830:
						case 11300:
						case 11301:
						case 11302:
						case 11310:
						case 11311:
						case 11312:
						case 11350:
						case 11351:
						case 11352:
						case 11360:
						case 11361:
						case 11362:
						case 12300:
						case 12301:
						case 12302:
						case 12310:
						case 12311:
						case 12312:
						case 12350:
						case 12351:
						case 12352:
						case 12360:
						case 12361:
						case 12362:
						case 13300:
						case 13301:
						case 13302:
						case 13310:
						case 13311:
						case 13312:
						case 13350:
						case 13351:
						case 13352:
						case 13360:
						case 13361:
						case 13362:
						case 14300:
						case 14301:
						case 14302:
						case 14310:
						case 14311:
						case 14312:
						case 14350:
						case 14351:
						case 14352:
						case 14360:
						case 14361:
						case 14362:
						case 21300:
						case 21301:
						case 21302:
						case 21310:
						case 21311:
						case 21312:
						case 21350:
						case 21351:
						case 21352:
						case 21360:
						case 21361:
						case 21362:
						case 22300:
						case 22301:
						case 22302:
						case 22310:
						case 22311:
						case 22312:
						case 22350:
						case 22351:
						case 22352:
						case 22360:
						case 22361:
						case 22362:
						case 23300:
						case 23301:
						case 23302:
						case 23310:
						case 23311:
						case 23312:
						case 23350:
						case 23351:
						case 23352:
						case 23360:
						case 23361:
						case 23362:
						case 24300:
						case 24301:
						case 24302:
						case 24310:
						case 24311:
						case 24312:
						case 24350:
						case 24351:
						case 24352:
						case 24360:
						case 24361:
						case 24362:
						case 31300:
						case 31301:
						case 31302:
						case 31310:
						case 31311:
						case 31312:
						case 31350:
						case 31351:
						case 31352:
						case 31360:
						case 31361:
						case 31362:
						case 32300:
						case 32301:
						case 32302:
						case 32310:
						case 32311:
						case 32312:
						case 32350:
						case 32351:
						case 32352:
						case 32360:
						case 32361:
						case 32362:
						case 33300:
						case 33301:
						case 33302:
						case 33310:
						case 33311:
						case 33312:
						case 33350:
						case 33351:
						case 33352:
						case 33360:
						case 33361:
						case 33362:
						case 34300:
						case 34301:
						case 34302:
						case 34310:
						case 34311:
						case 34312:
						case 34350:
						case 34351:
						case 34352:
						case 34360:
						case 34361:
						case 34362:
						case 41300:
						case 41301:
						case 41302:
						case 41310:
						case 41311:
						case 41312:
						case 41350:
						case 41351:
						case 41352:
						case 41360:
						case 41361:
						case 41362:
						case 42300:
						case 42301:
						case 42302:
						case 42310:
						case 42311:
						case 42312:
						case 42350:
						case 42351:
						case 42352:
						case 42360:
						case 42361:
						case 42362:
						case 43300:
						case 43301:
						case 43302:
						case 43310:
						case 43311:
						case 43312:
						case 43350:
						case 43351:
						case 43352:
						case 43360:
						case 43361:
						case 43362:
						case 44300:
						case 44301:
						case 44302:
						case 44310:
						case 44311:
						case 44312:
						case 44350:
						case 44351:
						case 44352:
						case 44360:
						case 44361:
						case 44362:
						case 51300:
						case 51301:
						case 51302:
						case 51310:
						case 51311:
						case 51312:
						case 51350:
						case 51351:
						case 51352:
						case 51360:
						case 51361:
						case 51362:
						case 52300:
						case 52301:
						case 52302:
						case 52310:
						case 52311:
						case 52312:
						case 52350:
						case 52351:
						case 52352:
						case 52360:
						case 52361:
						case 52362:
						case 53300:
						case 53301:
						case 53302:
						case 53310:
						case 53311:
						case 53312:
						case 53350:
						case 53351:
						case 53352:
						case 53360:
						case 53361:
						case 53362:
						case 54300:
						case 54301:
						case 54302:
						case 54310:
						case 54311:
						case 54312:
						case 54350:
						case 54351:
						case 54352:
						case 54360:
						case 54361:
						case 54362:
							return true;
						default:
							return false;
					}
				case Modules.PIB:
				case Modules.UIB:
				case Modules.WBSD:
				default:
					return false;
			}
		}

		//get a Parameter name using its Module and Id
		public string GetParameterName(Modules module, int id)
		{
			Parameter p = list.Find(delegate(Parameter item) { return item.Module == module && item.Id == id; });
			if (p == null)
			{
				// Ids of obsolete MCB parameters no longer in the list resolve to OBSOLETE_PAR
				// instead of throwing. RetrieveProfile skips entries with that name.
				if (ParameterIsObsolete(module, id))
				{
					return "OBSOLETE_PAR";
				}
				else
				{
					throw new AppException(AppError.PAR_NAME_INVALID, "(Module = {0}, Id = {1})", module, id);
				}
			}
			return p.Name;
		}

		public void GetAllMcbParameters(object o)
		{
			this.InvalidateAll();

			foreach (Parameter p in this.list)
			{
				Request dr = new Request(RequestType.PARAMETER, true, p, true, false);
				// The lock is held for each request, so code that sets stopInitializeParameters
				// under this lock waits until the request in progress finishes, and the loop then
				// ends at the next parameter.
				lock (initializeParameters)
				{
					if (stopInitializeParameters)
					{
						Utils.GetLog().Debug("Stopped retrieving all parameters at startup");
						return;
					}

					// Only MCB parameters are read here. Others stay INVALID from InvalidateAll
					// and are fetched on their first Get.
					if (p.Module == Modules.MCB)
					{
						Utils.PostRequestAndWaitUntilReady(dr, AppSettings.GetAppSettings().CommTimeout);
					}
					else
					{
						continue;
					}
				}
				if (dr.ResultOk == true)
				{
					Update(dr.Parameter.Module, dr.Parameter.Id, dr.Parameter.Value);
				}
			}
		}

		private int[] HotRecipeIngr = new int[3];
		private int[] ColdRecipeIngr = new int[3];

		private int HotRecipeId;
		private int ColdRecipeId;
		private bool HotRecipeValid;
		private bool ColdRecipeValid;
        private int FirstIngrIsNotMilk;
		private bool CleaningEnabled;
		private byte FlushingDays;
		private byte CleaningDays;
		private byte CsbCalibHighResult;
		private byte CsbCalibLowResult;

		// WBSD information parameters
		private int WbsdAdapterVersion;
		private int WbsdAdapterSerialNr;
		private int WbsdAdapterChipSide;
		private int WbsdEmptyDetectionAvailable;
		private int WbsdBoilerTemp2Available;

        internal bool MmpIsNotAccessible;
        public delegate void ParameterChangeEventHandler(object sender, ParameterChangeArgs e);
        public event ParameterChangeEventHandler OnParameterChangeHandler;

        AppMode mode;
		/// <summary>
		/// The mode decides whether Get and Set talk to the dispenser. OFFLINE serves cached
		/// values.
		/// </summary>
		public void SetMode(AppMode mode)
		{
			this.mode = mode;
		}
	}
}
