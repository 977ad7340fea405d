/*
 * Wraps one engine-side numeric handle and forwards every read, write and message request to
 * static native functions on Module1, translating between .NET strings and sbyte pointers. Each
 * string argument gets its own CHysStringToChar inside a using block, and the pointer it yields is
 * handed to Module1 only while that converter is still in scope. Text results come back as sbyte
 * pointers. Most methods copy them into a managed string with CHysStringToChar.GetString and then
 * release them with Module1.FreeHysysText. GetAttachedObject builds further wrappers around
 * handles the engine returns. DeleteViewable is the only call here that asks the engine to delete
 * the object behind a handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Data;
using System.Text;
using System.Net.NetworkInformation;
using BelneLia.RensaVex.Infrastructure;

namespace SyroVia
{
	/// <summary>
	/// The only state is the handle, so two wrappers built from the same number pass identical
	/// first arguments to Module1.
	/// </summary>
	public class CHysysViewable : IHysysViewable, IDisposable
	{
		/// <summary>
		/// This is the first argument of nearly every Module1 call here;
		/// TypePickerAutoScanFactories and HysysConvertUnit do not take it. It is assigned only in
		/// the constructor.
		/// </summary>
		private long m_handle;
		/// <summary>
		/// Stores the handle as given without checking it; no engine call happens until a method is
		/// invoked.
		/// </summary>
		public CHysysViewable (long handle)
		{
			m_handle = handle;
		}
		/// <summary>
		/// Chooses one of three native reads from reqType: plot data, rerun component material
		/// infos, or a general value read that receives all the formatting and unit arguments. Null
		/// or empty optional strings are passed as null pointers rather than as empty text.
		/// Example: reqType MonGetRerunComponentMatInfos with moniker "m" sends only the moniker
		/// pointer, and the other five converted strings go unused.
		/// </summary>
		public virtual string GetValue (string moniker, ViewableReqType reqType, string varTypeMon, string dataFormat, string unitTypeMon, string fixedUnit, string unitsysMon, [MarshalAs (UnmanagedType.U1)] bool bViewOnly)
		{
			unsafe
			{
				sbyte* resultPtr;
				// The converters are nested one inside the next, so all six pointers stay backed
				// by a live converter until the native call at the innermost level has run.
				using (var monikerChar = new CHysStringToChar()) {
					sbyte* monikerPtr = null;
					if (!string.IsNullOrEmpty(moniker))
					{
						monikerPtr = monikerChar.GetCharData(moniker);
					}
					using (var varTypeMonChar = new CHysStringToChar()) {
						sbyte* varTypeMonPtr = null;
						if (!string.IsNullOrEmpty(varTypeMon))
						{
							varTypeMonPtr = varTypeMonChar.GetCharData(varTypeMon);
						}
						using (var dataFormatChar = new CHysStringToChar()) {
							sbyte* dataFormatPtr = null;
							if (!string.IsNullOrEmpty(dataFormat))
							{
								dataFormatPtr = dataFormatChar.GetCharData(dataFormat);
							}
							using (var unitTypeMonChar = new CHysStringToChar()) {
								sbyte* unitTypeMonPtr = null;
								if (!string.IsNullOrEmpty(unitTypeMon))
								{
									unitTypeMonPtr = unitTypeMonChar.GetCharData(unitTypeMon);
								}
								using (var fixedUnitChar = new CHysStringToChar()) {
									sbyte* fixedUnitPtr = null;
									if (!string.IsNullOrEmpty(fixedUnit))
									{
										fixedUnitPtr = fixedUnitChar.GetCharData(fixedUnit);
									}
									using (var unitsysMonChar = new CHysStringToChar()) {
										sbyte* unitsysMonPtr = null;
										if (!string.IsNullOrEmpty(unitsysMon))
										{
											unitsysMonPtr = unitsysMonChar.GetCharData(unitsysMon);
										}
										// For plot data only the moniker is used. The text just
										// read is immediately passed back to SetHysysPlotData with
										// the same moniker, before it is copied and freed.
										if (reqType == ViewableReqType.MonGetPlotData) {
											resultPtr = Module1.GetHysysPlotData (m_handle, monikerPtr);
											Module1.SetHysysPlotData(m_handle, monikerPtr, resultPtr);
										}
										else if (reqType == ViewableReqType.MonGetRerunComponentMatInfos){
											resultPtr = Module1.GetHysysRTMatInfos (m_handle, monikerPtr);
										}
										else {
											// The third pointer argument is always null on this
											// path. reqType crosses as its integer value, and
											// bViewOnly is marshalled as a one-byte bool.
											resultPtr = Module1.GetHysysValue (m_handle, monikerPtr, null, (int)reqType, varTypeMonPtr, dataFormatPtr, unitTypeMonPtr, fixedUnitPtr, unitsysMonPtr, bViewOnly);
										}
										// Ordering matters here: the managed copy must be built
										// before FreeHysysText releases the native buffer, or
										// GetString would read released memory. The same
										// copy-then-free order is repeated in the other text
										// readers.
										string result = CHysStringToChar.GetString(new IntPtr(resultPtr));
										Module1.FreeHysysText (resultPtr);
										return result;
									}
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same pattern with a single optional moniker; a null or empty moniker becomes a null
		/// pointer, and reqType is sent as an int.
		/// </summary>
		public virtual string GetDimInfo (string moniker, ViewableReqType reqType)
		{
			unsafe
			{
				using (var monikerChar = new CHysStringToChar()) {
					sbyte* monikerPtr = null;
					if (!string.IsNullOrEmpty(moniker))
					{
						monikerPtr = monikerChar.GetCharData (moniker);
					}
					sbyte* resultPtr = Module1.GetHysysDimInfo (m_handle, monikerPtr, (int)reqType);
					string result = CHysStringToChar.GetString(new IntPtr(resultPtr));
					Module1.FreeHysysText (resultPtr );
					return result;
				}
			}
		}
		/// <summary>
		/// Returns the engine's unit list text for a moniker, a variable type and an index string.
		/// Each of the three is optional and goes across as a null pointer when empty.
		/// </summary>
		public virtual string GetUnitListByMoniker (string moniker, string VarTypeMon, string indics, ViewableReqType reqType)
		{
			unsafe
			{
				using (var monikerChar = new CHysStringToChar()) {
					sbyte* monikerPtr = null;
					if (!string.IsNullOrEmpty(moniker))
					{
						monikerPtr = monikerChar.GetCharData(moniker);
					}
					sbyte* VarTypeMonPtr = null;
					if (!string.IsNullOrEmpty(VarTypeMon))
					{
						VarTypeMonPtr = monikerChar.GetCharData(VarTypeMon);
					}
					using (var indicsChar = new CHysStringToChar()) {
						sbyte* indicsPtr = null;
						if (!string.IsNullOrEmpty(indics))
						{
							indicsPtr = indicsChar.GetCharData(indics);
						}
						sbyte* resultPtr = Module1.GetHysysUnitsListWithMoniker (m_handle, monikerPtr, VarTypeMonPtr, indicsPtr, (int)reqType);
						string result = CHysStringToChar.GetString(new IntPtr(resultPtr));
						Module1.FreeHysysText (resultPtr);
						return result;
					}
				}
			}
		}
		/// <summary>
		/// Returns the options list text for a moniker and an index string, both optional, with
		/// reqType sent as an int.
		/// </summary>
		public virtual string GetOptListByMoniker (string moniker, string indics, ViewableReqType reqType)
		{
			unsafe
			{
				using (var monikerChar = new CHysStringToChar()) {
					sbyte* monikerPtr = null;
					if (!string.IsNullOrEmpty(moniker))
					{
						monikerPtr = monikerChar.GetCharData(moniker);
					}
					using (var indicsChar = new CHysStringToChar()) {
						sbyte* indicsPtr = null;
						if (!string.IsNullOrEmpty(indics))
						{
							indicsPtr = indicsChar.GetCharData(indics);
						}
						sbyte* resultPtr = Module1.GetHysysOptionsListWithMoniker (m_handle, monikerPtr, indicsPtr, (int)reqType);
						string result = CHysStringToChar.GetString(new IntPtr(resultPtr));
						Module1.FreeHysysText (resultPtr);
						return result;
					}
				}
			}
		}
		/// <summary>
		/// Unlike the moniker readers above, neither argument is checked for null or empty; both
		/// are always converted before the call.
		/// </summary>
		public virtual string GetLabelMonikerTextValues (string lableMoniker, string dataMoniker)
		{
			unsafe
			{
				using (var lableMonikerChar = new CHysStringToChar()) {
					sbyte* lableMonikerPtr = lableMonikerChar.GetCharData(lableMoniker);
					using (var dataMonikerChar = new CHysStringToChar()) {
						sbyte* dataMonikerPtr = dataMonikerChar.GetCharData (dataMoniker);
						sbyte* resultPtr = Module1.GetHysysLabelMonikerValue (m_handle, lableMonikerPtr, dataMonikerPtr);
						string result = CHysStringToChar.GetString(new IntPtr(resultPtr));
						Module1.FreeHysysText (resultPtr);
						return result;
					}
				}
			}
		}
		/// <summary>
		/// Needs no input beyond m_handle; the returned path text is copied and then freed.
		/// </summary>
		public virtual string GetACMModelHelpPathSrp ()
		{
			unsafe
			{
				sbyte* acmModelHelpPath = Module1.GetACMModelHelpPath(m_handle);
				string result = CHysStringToChar.GetString(new IntPtr(acmModelHelpPath));
				Module1.FreeHysysText (acmModelHelpPath);
				return result;
			}
		}
		/// <summary>
		/// Both the label moniker and the dimension text are converted unconditionally and must
		/// stay alive through GetHysysLabelValuesKnownDim.
		/// </summary>
		public virtual string GetLabelMonikerKnownDimValues (string lableMoniker, string labelDim)
		{
			unsafe
			{
				using (var lableMonikerChar = new CHysStringToChar()) {
					sbyte* lableMonikerPtr = lableMonikerChar.GetCharData(lableMoniker);
					using (var labelDimChar = new CHysStringToChar()) {
						sbyte* labelDimPtr = labelDimChar.GetCharData(labelDim);
						sbyte* resultPtr = Module1.GetHysysLabelValuesKnownDim (m_handle, lableMonikerPtr, labelDimPtr);
						string result = CHysStringToChar.GetString(new IntPtr(resultPtr));
						Module1.FreeHysysText (resultPtr);
						return result;
					}
				}
			}
		}
		/// <summary>
		/// Same argument shape as GetLabelMonikerKnownDimValues, but it calls GetHysysLabelFontData
		/// instead.
		/// </summary>
		public virtual string GetLabelFontData (string lableMoniker, string labelDim)
		{
			unsafe
			{
				using (var lableMonikerChar = new CHysStringToChar()) {
					sbyte* lableMonikerPtr = lableMonikerChar.GetCharData(lableMoniker);
					using (var labelDimChar = new CHysStringToChar()) {
						sbyte* labelDimPtr = labelDimChar.GetCharData(labelDim);
						sbyte* resultPtr = Module1.GetHysysLabelFontData (m_handle, lableMonikerPtr, labelDimPtr);
						string result = CHysStringToChar.GetString(new IntPtr(resultPtr));
						Module1.FreeHysysText (resultPtr);
						return result;
					}
				}
			}
		}
		/// <summary>
		/// The attachment type is always converted; the engine's list text is copied and then
		/// freed.
		/// </summary>
		public virtual string GetOwnedObjects (string attachmenttype)
		{
			unsafe
			{
				using (var attachmenttypeChar = new CHysStringToChar()) {
					sbyte* attachmenttypePtr = attachmenttypeChar.GetCharData(attachmenttype);
					sbyte* resultPtr = Module1.GetHysysOwnedObjects (m_handle, attachmenttypePtr);
					string result = CHysStringToChar.GetString(new IntPtr(resultPtr));
					Module1.FreeHysysText (resultPtr);
					return result;
				}
			}
		}
		/// <summary>
		/// All four monikers are converted unconditionally, and their converters are nested so
		/// every pointer is valid during GetHysysAttachmentTree.
		/// </summary>
		public virtual string GetAttachmentTree (string foldermoniker, string levelmoniker, string folderIconmoniker, string levelIconmoniker)
		{
			unsafe
			{
				using (var foldermonikerChar = new CHysStringToChar()) {
					sbyte* foldermonikerPtr = foldermonikerChar.GetCharData(foldermoniker);
					using (var levelmonikerChar = new CHysStringToChar()) {
						sbyte* levelmonikerPtr = levelmonikerChar.GetCharData (levelmoniker);
						using (var folderIconmonikerChar = new CHysStringToChar()) {
							sbyte * folderIconmonikerPtr = folderIconmonikerChar.GetCharData (folderIconmoniker);
							using (var levelIconmonikerChar = new CHysStringToChar()) {
								sbyte * levelIconmonikerPtr = levelIconmonikerChar.GetCharData (levelIconmoniker);
								sbyte* resultPtr = Module1.GetHysysAttachmentTree (m_handle, foldermonikerPtr, levelmonikerPtr, folderIconmonikerPtr, levelIconmonikerPtr);
								string result = CHysStringToChar.GetString(new IntPtr(resultPtr));
								Module1.FreeHysysText (resultPtr);
								return result;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Passes this wrapper's own handle together with the caller-supplied handle, then copies
		/// and frees the returned name.
		/// </summary>
		public virtual string AttachedName (long handle)
		{
            unsafe
            {
                sbyte* objectNamePtr = Module1.GetHysysAttachedName (m_handle, handle);
                string objectName = CHysStringToChar.GetString(new IntPtr(objectNamePtr));
                Module1.FreeHysysText (objectNamePtr);
                return objectName;
            }
		}
        /// <summary>
        /// objecttype is always converted, while iFactId is optional and becomes a null pointer
        /// when empty.
        /// </summary>
        public virtual string GetTypeTree(string objecttype, string iFactId)
        {
            unsafe
            {
                using (var objecttypeChar = new CHysStringToChar())
                {
                    sbyte* objecttypeCharPtr = objecttypeChar.GetCharData(objecttype);
                    using (var iFactIdChar = new CHysStringToChar())
                    {
                        sbyte* iFactIdPtr = null;
                        if (!string.IsNullOrEmpty(iFactId))
                        {
                            iFactIdPtr = iFactIdChar.GetCharData(iFactId);
                        }
                        sbyte* typeTreePtr = Module1.GetHysysTypeTree(m_handle, objecttypeCharPtr, iFactIdPtr);
                        string typeTree = CHysStringToChar.GetString(new IntPtr(typeTreePtr));
                        Module1.FreeHysysText(typeTreePtr);
                        return typeTree;
                    }
                }
            }
        }

        /// <summary>
        /// Does not use m_handle; the factory scan result is requested without passing any handle.
        /// </summary>
        public virtual string GetTypePickerAutoScanFactories()
        {
            unsafe
            {
                sbyte* typePickerAutoScanPtr = Module1.TypePickerAutoScanFactories();
                string typePickerAutoScan = CHysStringToChar.GetString(new IntPtr(typePickerAutoScanPtr));
                Module1.FreeHysysText(typePickerAutoScanPtr);
                return typePickerAutoScan;
            }
        }

        /// <summary>
        /// The type handle arrives as a string and is converted like any other text argument before
        /// the lookup.
        /// </summary>
        public virtual string GetTypeName(string typehandle)
        {
            unsafe
            {
                using (var typehandleChar = new CHysStringToChar())
                {
                    sbyte* typehandleCharPtr = typehandleChar.GetCharData(typehandle);
                    sbyte* typeNamePtr = Module1.GetHysysTypeName(m_handle, typehandleCharPtr);
                    string typeName = CHysStringToChar.GetString(new IntPtr(typeNamePtr));
                    Module1.FreeHysysText(typeNamePtr);
                    return typeName;
                }
            }
        }

		/// <summary>
		/// Converts all four strings unconditionally and returns nothing, so this method gives
		/// callers no indication of whether the attach took effect.
		/// </summary>
		public virtual void SetAttachObject (string rootmoniker, string moniker, string attachmenttype, string txtValue)
		{
			unsafe
			{
				using (var rootmonikerChar = new CHysStringToChar()) {
					sbyte* rootmonikerPtr = rootmonikerChar.GetCharData(rootmoniker);
					using (var monikerChar = new CHysStringToChar()) {
						sbyte* monikerPtr = monikerChar.GetCharData(moniker);
						using (var attachmenttypeChar = new CHysStringToChar()) {
							sbyte* attachmenttypePtr = attachmenttypeChar.GetCharData(attachmenttype);
							using (var txtValueChar = new CHysStringToChar()) {
								sbyte* txtValuePtr = txtValueChar.GetCharData(txtValue);
								Module1.SetHysysAttachObject(m_handle, rootmonikerPtr, monikerPtr, attachmenttypePtr, txtValuePtr);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Requests of type MonDataValue or MonTextData fall through the switch without any engine
		/// call. Every other request type is written only when moniker is non-empty; otherwise the
		/// method returns without doing anything. Example: reqType MonGetPlotData with moniker "p"
		/// reaches SetHysysPlotData, while the same call with an empty moniker does nothing.
		/// </summary>
		public virtual void SetValue (string moniker, string txtValue, ViewableReqType reqType, ViewableDisableBoundsCheck boundsDisable, string varTypeMon, string unitTypeMon, string fixedUnit, string unitsysMon)
		{
			unsafe
			{
				switch (reqType) {
					case ViewableReqType.MonDataValue:
					case ViewableReqType.MonTextData:
						break;
					default:
						if (!string.IsNullOrEmpty (moniker)) {
							using (var monikerChar = new CHysStringToChar())
							{
								sbyte* monikerPtr = monikerChar.GetCharData(moniker);
								using (var txtValueChar = new CHysStringToChar())
								{
									// txtValue is converted without an empty check, unlike the
									// four optional unit and format strings that follow.
									sbyte * txtValuePtr = txtValueChar.GetCharData(txtValue);
									using (var varTypeMonChar = new CHysStringToChar()) {
										sbyte* varTypeMonPtr = null;
										if (!string.IsNullOrEmpty(varTypeMon))
										{
											varTypeMonPtr = varTypeMonChar.GetCharData(varTypeMon);
										}
										using (var unitTypeMonChar = new CHysStringToChar()) {
											sbyte* unitTypeMonPtr = null;
											if (!string.IsNullOrEmpty(unitTypeMon))
											{
												unitTypeMonPtr = unitTypeMonChar.GetCharData(unitTypeMon);
											}
											using (var fixedUnitChar = new CHysStringToChar()) {
												sbyte* fixedUnitPtr = null;
												if (!string.IsNullOrEmpty(fixedUnit))
												{
													fixedUnitPtr = fixedUnitChar.GetCharData(fixedUnit);
												}
												using (var unitsysMonChar = new CHysStringToChar()) {
													sbyte* unitsysMonPtr = null;
													if (!string.IsNullOrEmpty(unitsysMon))
													{
														unitsysMonPtr = unitsysMonChar.GetCharData(unitsysMon);
													}
													// Plot data writes take only the moniker and the
													// text. The bounds flag and the unit arguments apply
													// only to the general SetHysysValue path, where
													// reqType and boundsDisable both cross as ints.
													if (reqType == ViewableReqType.MonGetPlotData) {
														Module1.SetHysysPlotData (m_handle, monikerPtr, txtValuePtr);
													} else {
														Module1.SetHysysValue (m_handle, monikerPtr, txtValuePtr, (int)reqType, (int)boundsDisable, varTypeMonPtr, unitTypeMonPtr, fixedUnitPtr, unitsysMonPtr);
													}
												}
											}
										}
									}
								}
							}
						}
						break;
				}
			}
		}
		/// <summary>
		/// Returns false without calling the engine when message is empty; otherwise it returns the
		/// engine's result. It passes false as the last argument to SendHysysMessage, which is its
		/// only difference from SendSyncMessage.
		/// </summary>
		[return: MarshalAs (UnmanagedType.U1)]
		public virtual bool SendMessage (string moniker, string message)
		{
            bool SendMessage;
			unsafe
			{
				if (string.IsNullOrEmpty(message)) { 
					return false; 
				}
				using (var messageChar = new CHysStringToChar())
				{
					sbyte* messagePtr = messageChar.GetCharData(message);
					if (!string.IsNullOrEmpty(moniker)) {
						using (var monikerChar = new CHysStringToChar())
						{
							sbyte* monikerPtr = monikerChar.GetCharData(moniker);
							SendMessage = Module1.SendHysysMessage(m_handle, monikerPtr, messagePtr, false);
						}
					} else {
						// An empty moniker does not block the send; the message goes out with a
						// null moniker pointer.
						SendMessage = Module1.SendHysysMessage(m_handle, null, messagePtr, false);
					}
				}
			}
            return SendMessage;
		}
		/// <summary>
		/// Identical to SendMessage except that true is passed as the last argument to
		/// SendHysysMessage.
		/// </summary>
		[return: MarshalAs (UnmanagedType.U1)]
        public virtual bool SendSyncMessage(string moniker, string message)
		{
            bool SendMessage;
            unsafe
            {
                if (string.IsNullOrEmpty(message))
                {
                    return false;
                }
                using (var messageChar = new CHysStringToChar())
                {
                    sbyte* messagePtr = messageChar.GetCharData(message);
                    if (!string.IsNullOrEmpty(moniker))
                    {
                        using (var monikerChar = new CHysStringToChar())
                        {
                            sbyte* monikerPtr = monikerChar.GetCharData(moniker);
                            SendMessage = Module1.SendHysysMessage(m_handle, monikerPtr, messagePtr, true);
                        }
                    }
                    else
                    {
                        SendMessage = Module1.SendHysysMessage(m_handle, null, messagePtr, true);
                    }
                }
            }
            return SendMessage;
        }
		/// <summary>
		/// Skips the call entirely when message is empty. Unlike SendMessage, the moniker is
		/// converted unconditionally and no result is returned.
		/// </summary>
		public virtual void SendPlotMessage (string moniker, string message)
		{
			unsafe
			{
				if (!string.IsNullOrEmpty(message)) {
					using (var messageChar = new CHysStringToChar())
					{
						sbyte* messagePtr = messageChar.GetCharData(message);
						using (var monikerChar = new CHysStringToChar())
						{
							sbyte* monikerPtr = monikerChar.GetCharData(moniker);
							Module1.SendHysysPlotMessage (m_handle, monikerPtr, messagePtr);
						}
					}
				}
			}
		}
		/// <summary>
		/// Wraps whatever handle the engine returns in a new CHysysViewable without checking it.
		/// Each call creates a separate wrapper, even when the same moniker is passed again.
		/// </summary>
		public virtual IHysysViewable GetAttachedObject (string moniker, [MarshalAs (UnmanagedType.U1)] bool useVariable)
		{
			unsafe
			{
				using (var monikerChar = new CHysStringToChar()) {
					sbyte* monikerPtr = monikerChar.GetCharData(moniker);
					return new CHysysViewable(Module1.GetHysysAttached(m_handle, monikerPtr, useVariable));
				}
			}
		}
		/// <summary>
		/// Exposes the raw handle, for example so it can be passed to another wrapper's
		/// AttachedName.
		/// </summary>
		public virtual long ViewableHandle ()
		{
			return m_handle;
		}
		/// <summary>
		/// The engine returns a double directly, so there is no native text buffer to copy or free.
		/// </summary>
		public virtual double GetRealValue (string moniker)
		{
			unsafe
			{
				using (var monikerChar = new CHysStringToChar()) {
					sbyte* monikerPtr = monikerChar.GetCharData(moniker);
					return Module1.GetHysysRealValue(m_handle, monikerPtr);
				}
			}
		}
		/// <summary>
		/// The fourth argument to SetHysysRealValue is always true here.
		/// </summary>
		public virtual void SetRealValue (string moniker, double rValue)
		{
			unsafe
			{
				using (var monikerChar = new CHysStringToChar()) {
					sbyte* monikerPtr = monikerChar.GetCharData(moniker);
					Module1.SetHysysRealValue(m_handle, monikerPtr, rValue, true);
				}
			}
		}
		/// <summary>
		/// Reads one value as text; the engine's buffer is copied and then freed.
		/// </summary>
		public virtual string GetTextValue (string moniker)
		{
			unsafe
			{
				using (var monikerChar = new CHysStringToChar()) {
					// The moniker pointer is created inline, but it stays valid through the call
					// because monikerChar is still inside its using block.
					sbyte* resultPtr = Module1.GetHysysTextValue(m_handle, monikerChar.GetCharData(moniker));
					string result = CHysStringToChar.GetString(new IntPtr(resultPtr));
					Module1.FreeHysysText (resultPtr);
					return result;
				}
			}
		}
		/// <summary>
		/// Both strings are converted unconditionally, and the trailing argument to
		/// SetHysysTextValue is always true.
		/// </summary>
		public virtual void SetTextValue (string moniker, string tValue)
		{
			unsafe
			{
				using (var monikerChar = new CHysStringToChar()) {
					sbyte* monikerPtr = monikerChar.GetCharData(moniker);
					using (var tValueChar = new CHysStringToChar())
					{
						sbyte* tValuePtr = tValueChar.GetCharData(tValue);
						Module1.SetHysysTextValue(m_handle, monikerPtr, tValuePtr, true);
					}
				}
			}
		}
		/// <summary>
		/// Does not use m_handle; the unit conversion depends only on the three converted strings
		/// and rValue, and the engine's double is returned directly.
		/// </summary>
		public virtual double ConvertUnit (string UCT, double rValue, string OldUnit, string NewUnit)
		{
			unsafe
			{
				using (var UCTChar = new CHysStringToChar()) {
					sbyte* UCTPtr = UCTChar.GetCharData(UCT);
					using (var OldUnitChar = new CHysStringToChar()) {
						sbyte* OldUnitPtr = OldUnitChar.GetCharData(OldUnit);
						using (var NewUnitChar = new CHysStringToChar()) {
							sbyte* NewUnitPtr = NewUnitChar.GetCharData(NewUnit);
							return Module1.HysysConvertUnit(UCTPtr, rValue, OldUnitPtr, NewUnitPtr);
						}
					}
				}
			}
		}
        
        /// <summary>
        /// Both strings are converted unconditionally, and the native pointer is turned straight
        /// into the returned string.
        /// </summary>
        public virtual string GetFlyByDescription (string moniker, string varTypeMon)
		{
			unsafe
			{
				using (var monikerChar = new CHysStringToChar()) {
					sbyte* monikerPtr = monikerChar.GetCharData(moniker);
					using (var varTypeMonChar = new CHysStringToChar()) {
						sbyte* varTypeMonPtr = varTypeMonChar.GetCharData(varTypeMon);
						return CHysStringToChar.GetString(new IntPtr(Module1.GetVarFlyByDescription(m_handle, monikerPtr, varTypeMonPtr)));
					}
				}
			}
		}
		/// <summary>
		/// Both moniker and val are optional and become null pointers when empty. reqType is sent
		/// as an int, and the engine's integer result is returned unchanged.
		/// </summary>
		public virtual int GetEnumStateValue (ViewableReqType reqType, string moniker, string val)
		{
			unsafe
			{
				using (var monikerChar = new CHysStringToChar()) {
					sbyte* monikerPtr = null;
					if (!string.IsNullOrEmpty(moniker))
					{
						monikerPtr = monikerChar.GetCharData(moniker);
					}
					using (var valChar = new CHysStringToChar()) {
						sbyte* valPtr = null;
						if (!string.IsNullOrEmpty(val))
						{
							valPtr = valChar.GetCharData(val);
						}
						return Module1.GetHysysEnumEntryStateValue(m_handle, (int)reqType, monikerPtr, valPtr);
					}
				}
			}
		}
        
		/// <summary>
		/// Asks the engine to delete the object behind m_handle. Dispose does not call this, so
		/// deletion happens only when a caller invokes it explicitly.
		/// </summary>
		public virtual void DeleteViewable ()
		{
			Module1.DeleteHysysViewable(m_handle);
		}
		
		/// <summary>
		/// An empty moniker is sent as a null pointer, and the result is marshalled as a one-byte
		/// bool.
		/// </summary>
		[return: MarshalAs (UnmanagedType.U1)]
		public virtual bool GetIsRestricted (string moniker)
		{
			unsafe
			{
				using (var monikerChar = new CHysStringToChar()) {
					sbyte* monikerPtr = null;
					if (!string.IsNullOrEmpty(moniker))
					{
						monikerPtr = monikerChar.GetCharData(moniker);
					}
					return Module1.GetHysysVarIsRestricted(m_handle, monikerPtr);
				}
			}
		}
		/// <summary>
		/// Same copy-then-free sequence as the other text readers, with no input beyond m_handle.
		/// </summary>
		public virtual string AdsRecordGuid ()
		{
			unsafe
			{
				sbyte* ptr = Module1.GetAdsRecordGuid(m_handle);
				string result = CHysStringToChar.GetString(new IntPtr(ptr));
				Module1.FreeHysysText (ptr);
				return result;
			}
		}
		/// <summary>
		/// The base implementation is empty and does not touch the engine handle; subclasses can
		/// override it to release their own resources.
		/// </summary>
		protected virtual void Dispose ([MarshalAs (UnmanagedType.U1)] bool disposing)
		{
        }
		/// <summary>
		/// Follows the usual dispose pattern: it calls the virtual overload with true and
		/// suppresses finalization, although this class declares no finalizer of its own.
		/// </summary>
		public void Dispose ()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
    }
}
