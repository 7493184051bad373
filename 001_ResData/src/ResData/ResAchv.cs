/*
 * Decodes achievement and activity quest records from a TDR read buffer into plain objects. Each
 * class has an unpack method that reads its fields in a fixed order. It stops at the first read or
 * validation error and returns that error code. Strings arrive as a 32-bit byte count followed by
 * that many bytes, the last of which must be zero. They are held in private byte arrays until
 * TransferData turns them into public string fields, after every field has been read. Nested
 * conditions, awards and the extension function are decoded by calling their own unpack with the
 * same buffer and version, so the buffer position advances through them in sequence.
 */
using Assets.Plugins.Common;
using tsf4g_tdr_csharp;
namespace ResData
{
	/// <summary>
	/// Achievement quest record. Its public string fields change only at the very end of a
	/// successful unpack; before that they keep string.Empty from the constructor.
	/// </summary>
	public class ResAchvQuest
	{
		/// <summary>
		/// BASEVERSION and CURRVERSION bound the version given to unpack. With both at 1, every
		/// accepted cutVer ends up as 1 before any field is read.
		/// </summary>
		public static readonly uint BASEVERSION = 1u;
		public static readonly uint CURRVERSION = 1u;
		public uint dwID;
		public uint dwSeq;
		public uint dwShowOrder;
		public byte bCategory;
		/// <summary>
		/// Raw bytes of szSubCategory as read by unpack, terminator included. TransferData builds
		/// the string from them and then sets this reference to null.
		/// </summary>
		private byte[] szSubCategory_ByteArray;
		/// <summary>
		/// Cap on the declared byte count, terminator included, so at most 31 bytes of text fit.
		/// unpack compares against it only when the current buffer is too small for the declared
		/// count.
		/// </summary>
		public static readonly uint LENGTH_szSubCategory = 32u;
		public uint dwType;
		public uint dwAchvType;
		private byte[] szTitle_ByteArray;
		/// <summary>
		/// Cap for the title bytes including the terminator, leaving 255 bytes of text.
		/// </summary>
		public static readonly uint LENGTH_szTitle = 256u;
		private byte[] szSpecialTips_ByteArray;
		public static readonly uint LENGTH_szSpecialTips = 32u;
		private byte[] szDesc_ByteArray;
		/// <summary>
		/// Cap for the description bytes including the terminator, leaving 511 bytes of text.
		/// </summary>
		public static readonly uint LENGTH_szDesc = 512u;
		private byte[] szTips_ByteArray;
		public static readonly uint LENGTH_szTips = 512u;
		public uint dwPreID;
		private byte[] szJumpStr_ByteArray;
		public static readonly uint LENGTH_szJumpStr = 32u;
		public byte bWeakGuideType;
		/// <summary>
		/// Number of entries of astUnlockCond that unpack decoded. unpack returns
		/// TDR_ERR_REFER_SURPASS_COUNT for any value above 2.
		/// </summary>
		public byte bUnlockCondCnt;
		public ResAchvExtFunction stExtFunction;
		/// <summary>
		/// Can be longer than bUnlockCondCnt. With a count of 0, the single element made by the
		/// constructor stays in place, so callers iterate by the count rather than by Length.
		/// </summary>
		public ResCond[] astUnlockCond;
		public ResCond stFinishCond;
		public uint dwAchvPoint;
		/// <summary>
		/// Number of entries of astAward that unpack decoded. unpack rejects values above 3.
		/// </summary>
		public byte bAwardCnt;
		public ResAward[] astAward;
		public byte bIsDeprecated;
		public string szSubCategory;
		public string szTitle;
		public string szSpecialTips;
		public string szDesc;
		public string szTips;
		public string szJumpStr;
		/// <summary>
		/// Starts each byte buffer at one byte, which is enough for a string made only of its
		/// terminator. It also creates one unlock condition, one finish condition and one award, so
		/// no array or element is null before the first unpack.
		/// </summary>
		public ResAchvQuest()
		{
			this.szSubCategory_ByteArray = new byte[1];
			this.szTitle_ByteArray = new byte[1];
			this.szSpecialTips_ByteArray = new byte[1];
			this.szDesc_ByteArray = new byte[1];
			this.szTips_ByteArray = new byte[1];
			this.szJumpStr_ByteArray = new byte[1];
			this.stExtFunction = new ResAchvExtFunction();
			this.astUnlockCond = new ResCond[1];
			this.astUnlockCond[0] = new ResCond();
			this.stFinishCond = new ResCond();
			this.astAward = new ResAward[1];
			this.astAward[0] = new ResAward();
			this.szSubCategory = string.Empty;
			this.szTitle = string.Empty;
			this.szSpecialTips = string.Empty;
			this.szDesc = string.Empty;
			this.szTips = string.Empty;
			this.szJumpStr = string.Empty;
		}
		/// <summary>
		/// Converts each raw buffer into its public string through StringOperator.ToUtf8String,
		/// then drops the buffer reference. unpack calls this only after every field has been read
		/// and validated, so the strings never reflect a partly decoded record.
		/// </summary>
		private void TransferData()
		{
			this.szSubCategory = StringOperator.ToUtf8String(this.szSubCategory_ByteArray);
			this.szSubCategory_ByteArray = null;
			this.szTitle = StringOperator.ToUtf8String(this.szTitle_ByteArray);
			this.szTitle_ByteArray = null;
			this.szSpecialTips = StringOperator.ToUtf8String(this.szSpecialTips_ByteArray);
			this.szSpecialTips_ByteArray = null;
			this.szDesc = StringOperator.ToUtf8String(this.szDesc_ByteArray);
			this.szDesc_ByteArray = null;
			this.szTips = StringOperator.ToUtf8String(this.szTips_ByteArray);
			this.szTips_ByteArray = null;
			this.szJumpStr = StringOperator.ToUtf8String(this.szJumpStr_ByteArray);
			this.szJumpStr_ByteArray = null;
		}
		/// <summary>
		/// Performs no initialisation and always reports TDR_NO_ERROR.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}
		/// <summary>
		/// Read order: ID, sequence and show order as 32-bit values, then a category byte, the
		/// sub-category string and two 32-bit type fields. Next come the title, special tips,
		/// description and tips strings, the previous ID, the jump string and two bytes. Then the
		/// extension function, the unlock conditions, the finish condition, the point value, the
		/// award count and awards, and a final byte. A failed read stores its code in result and
		/// falls through the nested else blocks; a failed validation returns at once.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION. For example, cutVer 0
			// and cutVer 5 both become 1. The nested unpack calls below receive this adjusted
			// value.
			if (cutVer == 0u || ResAchvQuest.CURRVERSION < cutVer)
			{
				cutVer = ResAchvQuest.CURRVERSION;
			}
			// Refuses a version older than the lowest one this layout accepts.
			if (ResAchvQuest.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readUInt32(ref this.dwID);
			TdrError.ErrorType result;
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				result = errorType;
			}
			else
			{
				errorType = srcBuf.readUInt32(ref this.dwSeq);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					result = errorType;
				}
				else
				{
					errorType = srcBuf.readUInt32(ref this.dwShowOrder);
					if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
					{
						result = errorType;
					}
					else
					{
						errorType = srcBuf.readUInt8(ref this.bCategory);
						if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
						{
							result = errorType;
						}
						else
						{
							// Byte count of the sub-category string, terminator included, read
							// from the stream ahead of its bytes.
							uint subCategoryLen = 0u;
							errorType = srcBuf.readUInt32(ref subCategoryLen);
							if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
							{
								result = errorType;
							}
							else
							{
								// Compares the declared count with the bytes still unread before
								// any allocation, so a count larger than the buffer fails without
								// creating an array.
								if (subCategoryLen > (uint)srcBuf.getLeftSize())
								{
									return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
								}
								// Reuses the existing array when it is already big enough. The
								// array is replaced only when the declared count exceeds its size,
								// and only up to the cap. Example: a count of 40 returns
								// TDR_ERR_STR_LEN_TOO_BIG, while 20 allocates a new 20-byte array.
								if (subCategoryLen > this.szSubCategory_ByteArray.GetLength(0))
								{
									if (subCategoryLen > ResAchvQuest.LENGTH_szSubCategory)
									{
										return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
									}
									this.szSubCategory_ByteArray = new byte[subCategoryLen];
								}
								// A count of 0 passes both earlier checks, since 0 is never
								// greater than anything. It is rejected here because even an empty
								// string needs its one terminator byte.
								if (1u > subCategoryLen)
								{
									return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
								}
								// Asks the buffer for exactly the declared number of bytes into
								// the array; any longer array keeps its surplus bytes beyond that
								// count.
								errorType = srcBuf.readCString(ref this.szSubCategory_ByteArray, (int)subCategoryLen);
								if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
								{
									result = errorType;
								}
								else
								{
									// The byte at the declared end must be zero; otherwise the
									// text does not end where the count says.
									if (this.szSubCategory_ByteArray[subCategoryLen - 1u] != 0)
									{
										return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
									}
									// Taking cstrlen as the number of bytes before the first zero,
									// equality means there is no earlier zero inside the text.
									// Example: count 6 with bytes a,b,0,c,d,0 gives 2+1=3 and is
									// rejected.
									int subCategoryStrLen = TdrTypeUtil.cstrlen(this.szSubCategory_ByteArray) + 1;
									if (subCategoryLen != subCategoryStrLen)
									{
										return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
									}
									errorType = srcBuf.readUInt32(ref this.dwType);
									if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
									{
										result = errorType;
									}
									else
									{
										errorType = srcBuf.readUInt32(ref this.dwAchvType);
										if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
										{
											result = errorType;
										}
										else
										{
											// Title string, read with the same four checks:
											// remaining bytes, cap of 256, minimum of 1, and
											// terminator position.
											uint titleLen = 0u;
											errorType = srcBuf.readUInt32(ref titleLen);
											if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
											{
												result = errorType;
											}
											else
											{
												if (titleLen > (uint)srcBuf.getLeftSize())
												{
													return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
												}
												// A declared title count of 257 or more fails here,
												// but only when the current array is smaller than
												// that count.
												if (titleLen > this.szTitle_ByteArray.GetLength(0))
												{
													if (titleLen > ResAchvQuest.LENGTH_szTitle)
													{
														return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
													}
													this.szTitle_ByteArray = new byte[titleLen];
												}
												if (1u > titleLen)
												{
													return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
												}
												errorType = srcBuf.readCString(ref this.szTitle_ByteArray, (int)titleLen);
												if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
												{
													result = errorType;
												}
												else
												{
													if (this.szTitle_ByteArray[titleLen - 1u] != 0)
													{
														return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
													}
													// Same embedded-zero check as for the sub-category:
													// the declared count must equal the text length plus
													// one.
													int titleStrLen = TdrTypeUtil.cstrlen(this.szTitle_ByteArray) + 1;
													if (titleLen != titleStrLen)
													{
														return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
													}
													// Special-tips string, capped at 32 bytes including
													// the terminator.
													uint specialTipsLen = 0u;
													errorType = srcBuf.readUInt32(ref specialTipsLen);
													if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
													{
														result = errorType;
													}
													else
													{
														if (specialTipsLen > (uint)srcBuf.getLeftSize())
														{
															return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
														}
														// Grows the special-tips buffer only past its
														// current size, and never above 32 bytes.
														if (specialTipsLen > this.szSpecialTips_ByteArray.GetLength(0))
														{
															if (specialTipsLen > ResAchvQuest.LENGTH_szSpecialTips)
															{
																return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
															}
															this.szSpecialTips_ByteArray = new byte[specialTipsLen];
														}
														if (1u > specialTipsLen)
														{
															return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
														}
														errorType = srcBuf.readCString(ref this.szSpecialTips_ByteArray, (int)specialTipsLen);
														if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
														{
															result = errorType;
														}
														else
														{
															if (this.szSpecialTips_ByteArray[specialTipsLen - 1u] != 0)
															{
																return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
															}
															// Rejects a special-tips string with a zero byte
															// before its declared end.
															int specialTipsStrLen = TdrTypeUtil.cstrlen(this.szSpecialTips_ByteArray) + 1;
															if (specialTipsLen != specialTipsStrLen)
															{
																return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
															}
															// Description string, capped at 512 bytes including
															// the terminator.
															uint descLen = 0u;
															errorType = srcBuf.readUInt32(ref descLen);
															if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
															{
																result = errorType;
															}
															else
															{
																if (descLen > (uint)srcBuf.getLeftSize())
																{
																	return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
																}
																// A description count of 513 or more returns
																// TDR_ERR_STR_LEN_TOO_BIG when the buffer has to
																// grow.
																if (descLen > this.szDesc_ByteArray.GetLength(0))
																{
																	if (descLen > ResAchvQuest.LENGTH_szDesc)
																	{
																		return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
																	}
																	this.szDesc_ByteArray = new byte[descLen];
																}
																if (1u > descLen)
																{
																	return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
																}
																errorType = srcBuf.readCString(ref this.szDesc_ByteArray, (int)descLen);
																if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
																{
																	result = errorType;
																}
																else
																{
																	if (this.szDesc_ByteArray[descLen - 1u] != 0)
																	{
																		return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
																	}
																	// Declared description count must match the text
																	// length plus the terminator.
																	int descStrLen = TdrTypeUtil.cstrlen(this.szDesc_ByteArray) + 1;
																	if (descLen != descStrLen)
																	{
																		return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
																	}
																	// Tips string, capped at 512 bytes including the
																	// terminator.
																	uint tipsLen = 0u;
																	errorType = srcBuf.readUInt32(ref tipsLen);
																	if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
																	{
																		result = errorType;
																	}
																	else
																	{
																		if (tipsLen > (uint)srcBuf.getLeftSize())
																		{
																			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
																		}
																		// Grows the tips buffer only when the declared count
																		// exceeds its current length.
																		if (tipsLen > this.szTips_ByteArray.GetLength(0))
																		{
																			if (tipsLen > ResAchvQuest.LENGTH_szTips)
																			{
																				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
																			}
																			this.szTips_ByteArray = new byte[tipsLen];
																		}
																		if (1u > tipsLen)
																		{
																			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
																		}
																		errorType = srcBuf.readCString(ref this.szTips_ByteArray, (int)tipsLen);
																		if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
																		{
																			result = errorType;
																		}
																		else
																		{
																			if (this.szTips_ByteArray[tipsLen - 1u] != 0)
																			{
																				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
																			}
																			// Declared tips count must match the text length
																			// plus the terminator.
																			int tipsStrLen = TdrTypeUtil.cstrlen(this.szTips_ByteArray) + 1;
																			if (tipsLen != tipsStrLen)
																			{
																				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
																			}
																			// A plain 32-bit field between the tips and jump
																			// strings; an error here ends the read with that
																			// code.
																			errorType = srcBuf.readUInt32(ref this.dwPreID);
																			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
																			{
																				result = errorType;
																			}
																			else
																			{
																				// Jump string, capped at 32 bytes including the
																				// terminator, so at most 31 bytes of text.
																				uint jumpStrLen = 0u;
																				errorType = srcBuf.readUInt32(ref jumpStrLen);
																				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
																				{
																					result = errorType;
																				}
																				else
																				{
																					if (jumpStrLen > (uint)srcBuf.getLeftSize())
																					{
																						return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
																					}
																					// Grows the jump-string buffer only past its current
																					// size, and never above 32 bytes.
																					if (jumpStrLen > this.szJumpStr_ByteArray.GetLength(0))
																					{
																						if (jumpStrLen > ResAchvQuest.LENGTH_szJumpStr)
																						{
																							return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
																						}
																						this.szJumpStr_ByteArray = new byte[jumpStrLen];
																					}
																					if (1u > jumpStrLen)
																					{
																						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
																					}
																					errorType = srcBuf.readCString(ref this.szJumpStr_ByteArray, (int)jumpStrLen);
																					if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
																					{
																						result = errorType;
																					}
																					else
																					{
																						if (this.szJumpStr_ByteArray[jumpStrLen - 1u] != 0)
																						{
																							return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
																						}
																						// Declared jump-string count must match the text
																						// length plus the terminator.
																						int jumpStrStrLen = TdrTypeUtil.cstrlen(this.szJumpStr_ByteArray) + 1;
																						if (jumpStrLen != jumpStrStrLen)
																						{
																							return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
																						}
																						errorType = srcBuf.readUInt8(ref this.bWeakGuideType);
																						if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
																						{
																							result = errorType;
																						}
																						else
																						{
																							// The unlock-condition count is read before
																							// stExtFunction, whose bytes come next in the
																							// stream. It is checked against its limit only after
																							// that nested unpack.
																							errorType = srcBuf.readUInt8(ref this.bUnlockCondCnt);
																							if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
																							{
																								result = errorType;
																							}
																							else
																							{
																								// stExtFunction reads its own fields from the same
																								// buffer with the adjusted cutVer, and its error
																								// code is passed back unchanged.
																								errorType = this.stExtFunction.unpack(ref srcBuf, cutVer);
																								if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
																								{
																									result = errorType;
																								}
																								else
																								{
																									// More than 2 unlock conditions is rejected before
																									// any of them is decoded.
																									if (this.bUnlockCondCnt > 2)
																									{
																										return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
																									}
																									// Reallocates only when the array is too short. For
																									// example, a count of 2 against the initial length
																									// of 1 creates two fresh ResCond objects, while a
																									// count of 0 or 1 keeps the existing element.
																									if (this.astUnlockCond.Length < this.bUnlockCondCnt)
																									{
																										this.astUnlockCond = new ResCond[this.bUnlockCondCnt];
																										for (int i = 0; i < this.bUnlockCondCnt; i++)
																										{
																											this.astUnlockCond[i] = new ResCond();
																										}
																									}
																									// Decodes exactly bUnlockCondCnt entries in order.
																									// The first failing entry's error is returned at
																									// once, and the entries after it are not read.
																									for (int i = 0; i < this.bUnlockCondCnt; i++)
																									{
																										errorType = this.astUnlockCond[i].unpack(ref srcBuf, cutVer);
																										if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
																										{
																											return errorType;
																										}
																									}
																									// The finish condition has no count in front of it,
																									// so it is always read, even when there are no
																									// unlock conditions.
																									errorType = this.stFinishCond.unpack(ref srcBuf, cutVer);
																									if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
																									{
																										result = errorType;
																									}
																									else
																									{
																										// Achievement point value, read as a 32-bit field
																										// after the finish condition.
																										errorType = srcBuf.readUInt32(ref this.dwAchvPoint);
																										if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
																										{
																											result = errorType;
																										}
																										else
																										{
																											errorType = srcBuf.readUInt8(ref this.bAwardCnt);
																											if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
																											{
																												result = errorType;
																											}
																											else
																											{
																												// A count above 3 returns
																												// TDR_ERR_REFER_SURPASS_COUNT before any award is
																												// read.
																												if (this.bAwardCnt > 3)
																												{
																													return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
																												}
																												// As with the conditions, the award array is rebuilt
																												// with fresh ResAward objects only when it holds
																												// fewer elements than the count.
																												if (this.astAward.Length < this.bAwardCnt)
																												{
																													this.astAward = new ResAward[this.bAwardCnt];
																													for (int j = 0; j < this.bAwardCnt; j++)
																													{
																														this.astAward[j] = new ResAward();
																													}
																												}
																												// Decodes bAwardCnt awards in order, stopping at the
																												// first error.
																												for (int j = 0; j < this.bAwardCnt; j++)
																												{
																													errorType = this.astAward[j].unpack(ref srcBuf, cutVer);
																													if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
																													{
																														return errorType;
																													}
																												}
																												// Last field of the record; after it the buffer
																												// position sits just past this quest.
																												errorType = srcBuf.readUInt8(ref this.bIsDeprecated);
																												if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
																												{
																													result = errorType;
																												}
																												else
																												{
																													// Every field has been read and checked, so only now
																													// are the byte buffers turned into strings.
																													this.TransferData();
																													result = errorType;
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Holds either the first read error met or TDR_NO_ERROR after the whole record and
			// TransferData.
			return result;
		}
	}
	/// <summary>
	/// Record holding only a 32-bit ID. Its unpack checks the version and then reads four bytes.
	/// </summary>
	public class ResHideAchvQuest
	{
		public static readonly uint BASEVERSION = 1u;
		public static readonly uint CURRVERSION = 1u;
		public uint dwID;
		/// <summary>
		/// Empty, because the record has no string fields to convert.
		/// </summary>
		private void TransferData()
		{
		}
		/// <summary>
		/// Performs no initialisation and always reports TDR_NO_ERROR.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}
		/// <summary>
		/// Uses early returns instead of nested blocks. It returns the read error, or TDR_NO_ERROR
		/// once the ID is in place.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			// Same version handling as the other records: 0 or a value above CURRVERSION becomes
			// 1.
			if (cutVer == 0u || ResHideAchvQuest.CURRVERSION < cutVer)
			{
				cutVer = ResHideAchvQuest.CURRVERSION;
			}
			if (ResHideAchvQuest.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readUInt32(ref this.dwID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			this.TransferData();
			return errorType;
		}
	}
	/// <summary>
	/// Pairs an ID with one string of at most 512 bytes including its terminator.
	/// </summary>
	public class ResAchvQuestShare
	{
		public static readonly uint BASEVERSION = 1u;
		public static readonly uint CURRVERSION = 1u;
		public uint dwID;
		/// <summary>
		/// Raw bytes of szShareCdnUrl during unpack; set to null once TransferData has built the
		/// string.
		/// </summary>
		private byte[] szShareCdnUrl_ByteArray;
		public static readonly uint LENGTH_szShareCdnUrl = 512u;
		public string szShareCdnUrl;
		/// <summary>
		/// A one-byte buffer is enough for an empty string made only of its terminator.
		/// </summary>
		public ResAchvQuestShare()
		{
			this.szShareCdnUrl_ByteArray = new byte[1];
			this.szShareCdnUrl = string.Empty;
		}
		/// <summary>
		/// Turns the buffered bytes into szShareCdnUrl; unpack calls it only after the string has
		/// passed every check.
		/// </summary>
		private void TransferData()
		{
			this.szShareCdnUrl = StringOperator.ToUtf8String(this.szShareCdnUrl_ByteArray);
			this.szShareCdnUrl_ByteArray = null;
		}
		/// <summary>
		/// Performs no initialisation and always reports TDR_NO_ERROR.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}
		/// <summary>
		/// Reads the ID, then the length-prefixed string with the same checks used by ResAchvQuest:
		/// remaining bytes, cap, minimum of one byte, and terminator position.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or one above CURRVERSION, becomes 1.
			if (cutVer == 0u || ResAchvQuestShare.CURRVERSION < cutVer)
			{
				cutVer = ResAchvQuestShare.CURRVERSION;
			}
			if (ResAchvQuestShare.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readUInt32(ref this.dwID);
			TdrError.ErrorType result;
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				result = errorType;
			}
			else
			{
				uint shareCdnUrlLen = 0u;
				errorType = srcBuf.readUInt32(ref shareCdnUrlLen);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					result = errorType;
				}
				else
				{
					// A declared count larger than the unread part of the buffer fails before any
					// allocation.
					if (shareCdnUrlLen > (uint)srcBuf.getLeftSize())
					{
						return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
					}
					// The array is replaced only when it is too small. A count of 513 or more then
					// returns TDR_ERR_STR_LEN_TOO_BIG.
					if (shareCdnUrlLen > this.szShareCdnUrl_ByteArray.GetLength(0))
					{
						if (shareCdnUrlLen > ResAchvQuestShare.LENGTH_szShareCdnUrl)
						{
							return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
						}
						this.szShareCdnUrl_ByteArray = new byte[shareCdnUrlLen];
					}
					// A count of 0 is rejected because the terminator alone needs one byte.
					if (1u > shareCdnUrlLen)
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
					}
					errorType = srcBuf.readCString(ref this.szShareCdnUrl_ByteArray, (int)shareCdnUrlLen);
					if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
					{
						result = errorType;
					}
					else
					{
						// The final declared byte must be the zero terminator.
						if (this.szShareCdnUrl_ByteArray[shareCdnUrlLen - 1u] != 0)
						{
							return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
						}
						// A zero byte before the declared end makes the lengths differ, so the
						// string is rejected.
						int shareCdnUrlStrLen = TdrTypeUtil.cstrlen(this.szShareCdnUrl_ByteArray) + 1;
						if (shareCdnUrlLen != shareCdnUrlStrLen)
						{
							return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
						}
						// Builds the public string only after the whole record is valid.
						this.TransferData();
						result = errorType;
					}
				}
			}
			return result;
		}
	}
	/// <summary>
	/// Activity quest record. Its title, description and icon-name strings come before the
	/// conditions. The auto-award byte, jump string, previous ID and a final byte flag come after
	/// the awards.
	/// </summary>
	public class ResActiveQuest
	{
		public static readonly uint BASEVERSION = 1u;
		public static readonly uint CURRVERSION = 1u;
		public uint dwID;
		public uint dwType;
		private byte[] szTitle_ByteArray;
		/// <summary>
		/// The title cap here is 32 bytes including the terminator, smaller than the 256 used by
		/// ResAchvQuest.
		/// </summary>
		public static readonly uint LENGTH_szTitle = 32u;
		private byte[] szDesc_ByteArray;
		public static readonly uint LENGTH_szDesc = 512u;
		private byte[] szIconName_ByteArray;
		/// <summary>
		/// Cap for the icon-name bytes including the terminator, leaving 31 bytes of text.
		/// </summary>
		public static readonly uint LENGTH_szIconName = 32u;
		public uint dwPlayType;
		/// <summary>
		/// Number of decoded unlock conditions, at most 2.
		/// </summary>
		public byte bUnlockCondCnt;
		/// <summary>
		/// May keep more elements than bUnlockCondCnt, so read it by the count rather than by
		/// Length.
		/// </summary>
		public ResCond[] astUnlockCond;
		public ResCond stFinishCond;
		/// <summary>
		/// Number of decoded awards, at most 3.
		/// </summary>
		public byte bAwardCnt;
		public ResAward[] astAward;
		public byte bAutoAward;
		private byte[] szJumpStr_ByteArray;
		public static readonly uint LENGTH_szJumpStr = 32u;
		public uint dwPreID;
		public byte bIsIOSHide;
		public string szTitle;
		public string szDesc;
		public string szIconName;
		public string szJumpStr;
		/// <summary>
		/// Starts each byte buffer at one byte and pre-creates one unlock condition, the finish
		/// condition and one award, so nothing is null before unpack runs.
		/// </summary>
		public ResActiveQuest()
		{
			this.szTitle_ByteArray = new byte[1];
			this.szDesc_ByteArray = new byte[1];
			this.szIconName_ByteArray = new byte[1];
			this.astUnlockCond = new ResCond[1];
			this.astUnlockCond[0] = new ResCond();
			this.stFinishCond = new ResCond();
			this.astAward = new ResAward[1];
			this.astAward[0] = new ResAward();
			this.szJumpStr_ByteArray = new byte[1];
			this.szTitle = string.Empty;
			this.szDesc = string.Empty;
			this.szIconName = string.Empty;
			this.szJumpStr = string.Empty;
		}
		/// <summary>
		/// Converts the four byte buffers into strings and drops the buffers; it runs only after a
		/// complete, valid read.
		/// </summary>
		private void TransferData()
		{
			this.szTitle = StringOperator.ToUtf8String(this.szTitle_ByteArray);
			this.szTitle_ByteArray = null;
			this.szDesc = StringOperator.ToUtf8String(this.szDesc_ByteArray);
			this.szDesc_ByteArray = null;
			this.szIconName = StringOperator.ToUtf8String(this.szIconName_ByteArray);
			this.szIconName_ByteArray = null;
			this.szJumpStr = StringOperator.ToUtf8String(this.szJumpStr_ByteArray);
			this.szJumpStr_ByteArray = null;
		}
		/// <summary>
		/// Performs no initialisation and always reports TDR_NO_ERROR.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}
		/// <summary>
		/// Read order: ID, type, then the title, description and icon-name strings and a 32-bit
		/// play type. Next come the unlock count and conditions, the finish condition, the award
		/// count and awards. The auto-award byte, jump string, previous ID and a final byte end the
		/// record.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or one above CURRVERSION, becomes 1, and that value is passed to the
			// nested condition and award reads.
			if (cutVer == 0u || ResActiveQuest.CURRVERSION < cutVer)
			{
				cutVer = ResActiveQuest.CURRVERSION;
			}
			if (ResActiveQuest.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readUInt32(ref this.dwID);
			TdrError.ErrorType result;
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				result = errorType;
			}
			else
			{
				errorType = srcBuf.readUInt32(ref this.dwType);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					result = errorType;
				}
				else
				{
					uint titleLen = 0u;
					errorType = srcBuf.readUInt32(ref titleLen);
					if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
					{
						result = errorType;
					}
					else
					{
						// Title count must fit in the unread bytes, stay within 32 when the buffer
						// grows, and be at least 1.
						if (titleLen > (uint)srcBuf.getLeftSize())
						{
							return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
						}
						if (titleLen > this.szTitle_ByteArray.GetLength(0))
						{
							if (titleLen > ResActiveQuest.LENGTH_szTitle)
							{
								return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
							}
							this.szTitle_ByteArray = new byte[titleLen];
						}
						if (1u > titleLen)
						{
							return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
						}
						errorType = srcBuf.readCString(ref this.szTitle_ByteArray, (int)titleLen);
						if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
						{
							result = errorType;
						}
						else
						{
							// The last declared title byte must be zero, and no earlier zero may
							// appear.
							if (this.szTitle_ByteArray[titleLen - 1u] != 0)
							{
								return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
							}
							int titleStrLen = TdrTypeUtil.cstrlen(this.szTitle_ByteArray) + 1;
							if (titleLen != titleStrLen)
							{
								return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
							}
							uint descLen = 0u;
							errorType = srcBuf.readUInt32(ref descLen);
							if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
							{
								result = errorType;
							}
							else
							{
								// Description count is checked the same way, with a cap of 512.
								if (descLen > (uint)srcBuf.getLeftSize())
								{
									return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
								}
								if (descLen > this.szDesc_ByteArray.GetLength(0))
								{
									if (descLen > ResActiveQuest.LENGTH_szDesc)
									{
										return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
									}
									this.szDesc_ByteArray = new byte[descLen];
								}
								if (1u > descLen)
								{
									return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
								}
								errorType = srcBuf.readCString(ref this.szDesc_ByteArray, (int)descLen);
								if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
								{
									result = errorType;
								}
								else
								{
									// Rejects a description whose terminator is missing or comes
									// too early.
									if (this.szDesc_ByteArray[descLen - 1u] != 0)
									{
										return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
									}
									int descStrLen = TdrTypeUtil.cstrlen(this.szDesc_ByteArray) + 1;
									if (descLen != descStrLen)
									{
										return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
									}
									// Icon name, capped at 32 bytes including the terminator.
									uint iconNameLen = 0u;
									errorType = srcBuf.readUInt32(ref iconNameLen);
									if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
									{
										result = errorType;
									}
									else
									{
										if (iconNameLen > (uint)srcBuf.getLeftSize())
										{
											return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
										}
										if (iconNameLen > this.szIconName_ByteArray.GetLength(0))
										{
											if (iconNameLen > ResActiveQuest.LENGTH_szIconName)
											{
												return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
											}
											this.szIconName_ByteArray = new byte[iconNameLen];
										}
										if (1u > iconNameLen)
										{
											return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
										}
										errorType = srcBuf.readCString(ref this.szIconName_ByteArray, (int)iconNameLen);
										if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
										{
											result = errorType;
										}
										else
										{
											// Rejects an icon name whose terminator is missing or
											// comes too early.
											if (this.szIconName_ByteArray[iconNameLen - 1u] != 0)
											{
												return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
											}
											int iconNameStrLen = TdrTypeUtil.cstrlen(this.szIconName_ByteArray) + 1;
											if (iconNameLen != iconNameStrLen)
											{
												return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
											}
											errorType = srcBuf.readUInt32(ref this.dwPlayType);
											if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
											{
												result = errorType;
											}
											else
											{
												errorType = srcBuf.readUInt8(ref this.bUnlockCondCnt);
												if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
												{
													result = errorType;
												}
												else
												{
													// Here the unlock count is checked right after it is
													// read, because no extension function sits between
													// the count and the conditions.
													if (this.bUnlockCondCnt > 2)
													{
														return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
													}
													// Rebuilds the array with fresh ResCond objects only
													// when the count exceeds its length; for example, a
													// count of 2 against a length of 1.
													if (this.astUnlockCond.Length < this.bUnlockCondCnt)
													{
														this.astUnlockCond = new ResCond[this.bUnlockCondCnt];
														for (int i = 0; i < this.bUnlockCondCnt; i++)
														{
															this.astUnlockCond[i] = new ResCond();
														}
													}
													// Decodes the counted conditions in order and
													// returns the first error met.
													for (int i = 0; i < this.bUnlockCondCnt; i++)
													{
														errorType = this.astUnlockCond[i].unpack(ref srcBuf, cutVer);
														if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
														{
															return errorType;
														}
													}
													// The finish condition is always present, whatever
													// the unlock count.
													errorType = this.stFinishCond.unpack(ref srcBuf, cutVer);
													if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
													{
														result = errorType;
													}
													else
													{
														errorType = srcBuf.readUInt8(ref this.bAwardCnt);
														if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
														{
															result = errorType;
														}
														else
														{
															// A count above 3 returns
															// TDR_ERR_REFER_SURPASS_COUNT before any award is
															// read.
															if (this.bAwardCnt > 3)
															{
																return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
															}
															// Rebuilds the award array with fresh ResAward
															// objects only when it holds fewer elements than the
															// count.
															if (this.astAward.Length < this.bAwardCnt)
															{
																this.astAward = new ResAward[this.bAwardCnt];
																for (int j = 0; j < this.bAwardCnt; j++)
																{
																	this.astAward[j] = new ResAward();
																}
															}
															// Decodes bAwardCnt awards in order, stopping at the
															// first error.
															for (int j = 0; j < this.bAwardCnt; j++)
															{
																errorType = this.astAward[j].unpack(ref srcBuf, cutVer);
																if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
																{
																	return errorType;
																}
															}
															// Single byte read directly after the last award.
															errorType = srcBuf.readUInt8(ref this.bAutoAward);
															if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
															{
																result = errorType;
															}
															else
															{
																// Jump string, capped at 32 bytes including the
																// terminator.
																uint jumpStrLen = 0u;
																errorType = srcBuf.readUInt32(ref jumpStrLen);
																if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
																{
																	result = errorType;
																}
																else
																{
																	if (jumpStrLen > (uint)srcBuf.getLeftSize())
																	{
																		return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
																	}
																	// Grows the jump-string buffer only past its current
																	// size, and never above 32 bytes.
																	if (jumpStrLen > this.szJumpStr_ByteArray.GetLength(0))
																	{
																		if (jumpStrLen > ResActiveQuest.LENGTH_szJumpStr)
																		{
																			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
																		}
																		this.szJumpStr_ByteArray = new byte[jumpStrLen];
																	}
																	if (1u > jumpStrLen)
																	{
																		return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
																	}
																	errorType = srcBuf.readCString(ref this.szJumpStr_ByteArray, (int)jumpStrLen);
																	if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
																	{
																		result = errorType;
																	}
																	else
																	{
																		// The final declared byte must be the zero
																		// terminator.
																		if (this.szJumpStr_ByteArray[jumpStrLen - 1u] != 0)
																		{
																			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
																		}
																		// A zero byte before the declared end makes the
																		// lengths differ, so the string is rejected.
																		int jumpStrStrLen = TdrTypeUtil.cstrlen(this.szJumpStr_ByteArray) + 1;
																		if (jumpStrLen != jumpStrStrLen)
																		{
																			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
																		}
																		errorType = srcBuf.readUInt32(ref this.dwPreID);
																		if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
																		{
																			result = errorType;
																		}
																		else
																		{
																			// Last byte of the record; the buffer position then
																			// sits just past this quest.
																			errorType = srcBuf.readUInt8(ref this.bIsIOSHide);
																			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
																			{
																				result = errorType;
																			}
																			else
																			{
																				// Every field has been read and checked, so the
																				// buffers are now converted into strings.
																				this.TransferData();
																				result = errorType;
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Holds either the first read error met or TDR_NO_ERROR after a full read.
			return result;
		}
	}
}
