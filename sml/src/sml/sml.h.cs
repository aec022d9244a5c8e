/*
 * Wraps native Sml objects in disposable managed classes. Each class keeps a public pointer to a
 * fixed-size block that Module1.@new allocates and a matching Module1 constructor builds, either
 * empty or from a lorvirio.Record's mRec. Some getters and setters go through Module1 functions.
 * Others read or write fixed byte offsets directly, where a kind tag and flag bytes record which
 * slot holds data and whether the object is valid. SmlProcParValue embeds a value, a period entry,
 * a tuple entry and a time; SmlTree embeds an SmlProcParValue; SmlGetProcParReq embeds an
 * SmlTreePath. Setters copy into these embedded slots with the native assignment and then raise
 * flags. ToRecord passes the native object and the record's mRec to Module1, and Dispose releases
 * the block through ReleaseNative.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace sml
{
  public partial class SmlValue : IDisposable
  {
    #region fields
    /// <summary>
    /// Native block owned by this wrapper. Members below use its layout directly: int tag at 208,
    /// valid byte at 212, bool at 0, uint at 32, ulong at 40, int at 48, long at 56. It stays null
    /// if the allocation returned null.
    /// </summary>
    public unsafe cSmlValue* mSmlValue;
    #endregion
    #region Ctor
    /// <summary>
    /// Allocates 216 bytes and runs the native constructor that takes a long. bDispose is set on
    /// both branches of the try, so the finally frees the raw block only when the native
    /// constructor throws. In that case the exception propagates and no pointer is stored.
    /// </summary>
    public unsafe SmlValue(long iVal)
    {
      cSmlValue* pTemp_Local1 = (cSmlValue*)Module1.@new(216u);
      var bDispose = false;
      cSmlValue* pLorvirio_Temp_Local0;
      try
      {
        if (pTemp_Local1 != null)
        {
          pLorvirio_Temp_Local0 = Module1.cSmlValue__cSmlValue(pTemp_Local1, iVal);
          bDispose = true;
        }
        else
        {
          pLorvirio_Temp_Local0 = (cSmlValue*)0;
          bDispose = true;
        }
      }
      finally
      {
        // bDispose is still false here only if the native constructor threw, so the unconstructed
        // 216-byte block is released rather than left allocated.
        if (!bDispose)
        {
          Module1.delete(pTemp_Local1);
        }
      }
      mSmlValue = pLorvirio_Temp_Local0;
    }
    
    /// <summary>
    /// Same allocate-then-construct pattern as the long overload, with the int handed to the native
    /// constructor overload for int.
    /// </summary>
    public unsafe SmlValue(int iVal)
    {
      cSmlValue* pTemp_Local2 = (cSmlValue*)Module1.@new(216u);
      var bDispose = false;
      cSmlValue* pLorvirio_Temp_Local0;
      try
      {
        if (pTemp_Local2 != null)
        {
          pLorvirio_Temp_Local0 = Module1.cSmlValue__cSmlValue(pTemp_Local2, iVal);
          bDispose = true;
        }
        else
        {
          pLorvirio_Temp_Local0 = (cSmlValue*)0;
          bDispose = true;
        }
      }
      finally
      {
        if (!bDispose)
        {
          Module1.delete(pTemp_Local2);
        }
      }
      mSmlValue = pLorvirio_Temp_Local0;
    }
    
    /// <summary>
    /// Same pattern again, passing the ulong to the matching native constructor overload.
    /// </summary>
    public unsafe SmlValue(ulong uiVal)
    {
      cSmlValue* pTemp_Local3 = (cSmlValue*)Module1.@new(216u);
      var bDispose = false;
      cSmlValue* pLorvirio_Temp_Local0;
      try
      {
        if (pTemp_Local3 != null)
        {
          pLorvirio_Temp_Local0 = Module1.cSmlValue__cSmlValue(pTemp_Local3, uiVal);
          bDispose = true;
        }
        else
        {
          pLorvirio_Temp_Local0 = (cSmlValue*)0;
          bDispose = true;
        }
      }
      finally
      {
        if (!bDispose)
        {
          Module1.delete(pTemp_Local3);
        }
      }
      mSmlValue = pLorvirio_Temp_Local0;
    }
    
    /// <summary>
    /// Same pattern, passing the uint to the matching native constructor overload.
    /// </summary>
    public unsafe SmlValue(uint uiVal)
    {
      cSmlValue* pTemp_Local4 = (cSmlValue*)Module1.@new(216u);
      var bDispose = false;
      cSmlValue* pLorvirio_Temp_Local0;
      try
      {
        if (pTemp_Local4 != null)
        {
          pLorvirio_Temp_Local0 = Module1.cSmlValue__cSmlValue(pTemp_Local4, uiVal);
          bDispose = true;
        }
        else
        {
          pLorvirio_Temp_Local0 = (cSmlValue*)0;
          bDispose = true;
        }
      }
      finally
      {
        if (!bDispose)
        {
          Module1.delete(pTemp_Local4);
        }
      }
      mSmlValue = pLorvirio_Temp_Local0;
    }
    
    /// <summary>
    /// Builds the native object from the record by passing info.mRec to the native constructor, so
    /// the contents come from the record and not from any managed value.
    /// </summary>
    public unsafe SmlValue(lorvirio.Record info)
    {
      cSmlValue* pTemp_Local5 = (cSmlValue*)Module1.@new(216u);
      var bDispose = false;
      cSmlValue* pLorvirio_Temp_Local0;
      try
      {
        if (pTemp_Local5 != null)
        {
          pLorvirio_Temp_Local0 = Module1.cSmlValue__cSmlValue(pTemp_Local5, info.mRec);
          bDispose = true;
        }
        else
        {
          pLorvirio_Temp_Local0 = (cSmlValue*)0;
          bDispose = true;
        }
      }
      finally
      {
        if (!bDispose)
        {
          Module1.delete(pTemp_Local5);
        }
      }
      mSmlValue = pLorvirio_Temp_Local0;
    }
    #endregion
    #region Dtor
    /// <summary>
    /// Private teardown hook that goes straight to ReleaseNative, the same release Dispose
    /// performs.
    /// </summary>
    private void LorvirioDeleteThis()
    {
      ReleaseNative();
    }
    #endregion
    #region Methods
    /// <summary>
    /// Reads the valid byte at 212, which every SetValue overload sets to 1; any nonzero byte
    /// counts as valid. U1 marshals the result as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsValid()
    {
      return *(byte*)((long)mSmlValue + 212) != 0;
    }
    
    /// <summary>
    /// Copies the tag at 208 without checking the valid byte and returns true in every case. The
    /// tags this class writes are 1 bool, 3 uint, 4 ulong, 5 int and 6 long.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetType(ref uint type)
    {
      type = (uint)(*(int*)((long)mSmlValue + 208));
      return true;
    }
    
    /// <summary>
    /// Succeeds only when the tag is 1 and the valid byte is exactly 1. It then reads byte 0,
    /// treating any nonzero byte as true. On failure, val is left untouched.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetBool(ref bool val)
    {
      cSmlValue* left = mSmlValue;
      bool result;
      if (*(int*)((long)left + 208) == 1 && *(sbyte*)((long)left + 212) == 1)
      {
        val = (*(sbyte*)left != 0);
        result = true;
      }
      else
      {
        result = false;
      }
      return result;
    }
    
    /// <summary>
    /// No conversion between kinds: after SetValue(7u) the tag is 3, so this yields 7 and true,
    /// while GetSInt on the same object returns false because 3 is not 5.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetUInt(ref uint val)
    {
      cSmlValue* left = mSmlValue;
      bool result;
      if (*(int*)((long)left + 208) == 3 && *(sbyte*)((long)left + 212) == 1)
      {
        // The int at 32 is reinterpreted as uint, keeping its bits, so a stored 4294967295 reads
        // back as 4294967295.
        val = (uint)(*(int*)((long)left + 32));
        result = true;
      }
      else
      {
        result = false;
      }
      return result;
    }
    
    /// <summary>
    /// Requires tag 4 and valid byte 1, then reinterprets the 8 bytes at 40 as ulong.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetUInt64(ref ulong val)
    {
      cSmlValue* left = mSmlValue;
      bool result;
      if (*(int*)((long)left + 208) == 4 && *(sbyte*)((long)left + 212) == 1)
      {
        val = (ulong)(*(long*)((long)left + 40));
        result = true;
      }
      else
      {
        result = false;
      }
      return result;
    }
    
    /// <summary>
    /// Requires tag 5 and valid byte 1, then reads the int at 48 unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetSInt(ref int val)
    {
      cSmlValue* left = mSmlValue;
      bool result;
      if (*(int*)((long)left + 208) == 5 && *(sbyte*)((long)left + 212) == 1)
      {
        val = *(int*)((long)left + 48);
        result = true;
      }
      else
      {
        result = false;
      }
      return result;
    }
    
    /// <summary>
    /// Requires tag 6 and valid byte 1, then reads the long at 56. Example: after SetValue(-3L)
    /// this yields -3, while GetSInt returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetSInt64(ref long val)
    {
      cSmlValue* left = mSmlValue;
      bool result;
      if (*(int*)((long)left + 208) == 6 && *(sbyte*)((long)left + 212) == 1)
      {
        val = *(long*)((long)left + 56);
        result = true;
      }
      else
      {
        result = false;
      }
      return result;
    }
    
    /// <summary>
    /// Each SetValue overload writes its payload slot, then the tag, then the valid byte. Slots of
    /// other kinds keep their old bytes, but the getters read only the slot the current tag names.
    /// </summary>
    public unsafe void SetValue(long val)
    {
      cSmlValue* expr_05 = mSmlValue;
      *(long*)((long)expr_05 + 56) = val;
      *(int*)((long)expr_05 + 208) = 6;
      *(sbyte*)((long)expr_05 + 212) = 1;
    }
    
    /// <summary>
    /// Stores the int at 48 and tags the value 5.
    /// </summary>
    public unsafe void SetValue(int val)
    {
      cSmlValue* expr_05 = mSmlValue;
      *(int*)((long)expr_05 + 48) = val;
      *(int*)((long)expr_05 + 208) = 5;
      *(sbyte*)((long)expr_05 + 212) = 1;
    }
    
    /// <summary>
    /// The ulong goes through a long cast, which keeps the bits: 18446744073709551615 is stored as
    /// -1 and GetUInt64 returns 18446744073709551615 again.
    /// </summary>
    public unsafe void SetValue(ulong val)
    {
      cSmlValue* expr_05 = mSmlValue;
      *(long*)((long)expr_05 + 40) = (long)val;
      *(int*)((long)expr_05 + 208) = 4;
      *(sbyte*)((long)expr_05 + 212) = 1;
    }
    
    /// <summary>
    /// The uint goes into the int slot at 32 through a bit-preserving cast and is tagged 3.
    /// </summary>
    public unsafe void SetValue(uint val)
    {
      cSmlValue* expr_05 = mSmlValue;
      *(int*)((long)expr_05 + 32) = (int)val;
      *(int*)((long)expr_05 + 208) = 3;
      *(sbyte*)((long)expr_05 + 212) = 1;
    }
    
    /// <summary>
    /// Stores 1 or 0 in the first byte and tags the value 1. GetBool reads it back as nonzero or
    /// zero.
    /// </summary>
    public unsafe void SetValue([MarshalAs(UnmanagedType.U1)] bool val)
    {
      cSmlValue* expr_04 = mSmlValue;
      *(sbyte*)expr_04 = (sbyte)(val ? 1 : 0);
      *(int*)((long)expr_04 + 208) = 1;
      *(sbyte*)((long)expr_04 + 212) = 1;
    }
    
    /// <summary>
    /// The native assignment copies value's native state into this object's own native data, and
    /// each wrapper keeps its own native object.
    /// </summary>
    [SpecialName]
    public unsafe SmlValue op_Assign(SmlValue value)
    {
      Module1.cSmlValue__opassignment(mSmlValue, value.mSmlValue);
      // Returns this, so an assignment can be used as an expression or chained.
      return this;
    }
    
    /// <summary>
    /// Hands this native object and the record's mRec to the native ToRecord; the wrapper itself
    /// writes nothing into the record.
    /// </summary>
    public unsafe void ToRecord(lorvirio.Record record)
    {
      Module1.cSmlValue__ToRecord(mSmlValue, record.mRec);
    }
    #endregion
    /// <summary>
    /// Both branches call ReleaseNative, so the disposing argument does not change what happens
    /// here.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      bool flag = disposing;
      if (flag)
      {
        ReleaseNative();
      }
      else
      {
        ReleaseNative();
      }
    }
    /// <summary>
    /// Runs Dispose(true), then tells the runtime not to run a finalizer for this object
    /// afterwards.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
  public partial class SmlTime : IDisposable
  {
    #region fields
    /// <summary>
    /// 20-byte native time block. IsValid reads the byte at 16.
    /// </summary>
    public unsafe cSmlTime* mSmlTime;
    #endregion
    #region Ctor
    /// <summary>
    /// Same allocate-then-construct pattern with 20 bytes and the parameterless native constructor.
    /// </summary>
    public unsafe SmlTime()
    {
      cSmlTime* pTemp_Local1 = (cSmlTime*)Module1.@new(20u);
      var bDispose = false;
      cSmlTime* pLorvirio_Temp_Local0;
      try
      {
        if (pTemp_Local1 != null)
        {
          pLorvirio_Temp_Local0 = Module1.cSmlTime__cSmlTime(pTemp_Local1);
          bDispose = true;
        }
        else
        {
          pLorvirio_Temp_Local0 = (cSmlTime*)0;
          bDispose = true;
        }
      }
      finally
      {
        if (!bDispose)
        {
          Module1.delete(pTemp_Local1);
        }
      }
      mSmlTime = pLorvirio_Temp_Local0;
    }
    
    /// <summary>
    /// Copies timeLabel into unmanaged ANSI memory before allocating, passes it as a char pointer
    /// together with info.mRec, and frees it after the pointer is stored. The label buffer
    /// therefore exists only for the duration of the native constructor call.
    /// </summary>
    public unsafe SmlTime(lorvirio.Record info, string timeLabel)
    {
      // StringToHGlobalAnsi converts with the system ANSI code page and returns a zero pointer for
      // a null string, which the native constructor then receives.
      var lorvirio_Local0 = Marshal.StringToHGlobalAnsi(timeLabel);
      cSmlTime* pTemp_Local1 = (cSmlTime*)Module1.@new(20u);
      var bDispose = false;
      cSmlTime* pLorvirio_Temp_Local0;
      try
      {
        if (pTemp_Local1 != null)
        {
          pLorvirio_Temp_Local0 = Module1.cSmlTime__cSmlTime(pTemp_Local1, info.mRec,
                                                   (sbyte*)((void*)lorvirio_Local0));
          bDispose = true;
        }
        else
        {
          pLorvirio_Temp_Local0 = (cSmlTime*)0;
          bDispose = true;
        }
      }
      finally
      {
        if (!bDispose)
        {
          Module1.delete(pTemp_Local1);
        }
      }
      mSmlTime = pLorvirio_Temp_Local0;
      // Frees the label copy made at the start. The native object was already built, so only the
      // temporary buffer goes away.
      Marshal.FreeHGlobal(lorvirio_Local0);
    }
    #endregion
    #region Dtor
    private void LorvirioDeleteThis()
    {
      ReleaseNative();
    }
    #endregion
    #region Methods
    /// <summary>
    /// Nothing in this class writes the byte at 16; it changes only through the native constructor,
    /// SetTime or assignment.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsValid()
    {
      return *(byte*)((long)mSmlTime + 16) != 0;
    }
    
    /// <summary>
    /// Forwards type and value unchanged to the native SetTime; how type codes are interpreted is
    /// left to that call.
    /// </summary>
    public unsafe void SetTime(uint type, uint value)
    {
      Module1.cSmlTime__SetTime(mSmlTime, type, value);
    }
    
    /// <summary>
    /// Native assignment into this wrapper's own block, returning this for chaining.
    /// </summary>
    [SpecialName]
    public unsafe SmlTime op_Assign(SmlTime time)
    {
      Module1.cSmlTime__opassignment(mSmlTime, time.mSmlTime);
      return this;
    }
    
    /// <summary>
    /// Same marshal, call, free sequence as the labelled constructor, so the ANSI copy of timeLabel
    /// lives only during the native ToRecord.
    /// </summary>
    public unsafe void ToRecord(lorvirio.Record record, string timeLabel)
    {
      var lorvirio_Local2 = Marshal.StringToHGlobalAnsi(timeLabel);
      Module1.cSmlTime__ToRecord(mSmlTime, record.mRec, (sbyte*)lorvirio_Local2.ToPointer());
      Marshal.FreeHGlobal(lorvirio_Local2);
    }
    #endregion
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      bool flag = disposing;
      if (flag)
      {
        ReleaseNative();
      }
      else
      {
        ReleaseNative();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
  public partial class SmlPeriodEntry : IDisposable
  {
    #region fields
    /// <summary>
    /// 272-byte native period entry block. IsValid reads the byte at 260.
    /// </summary>
    public unsafe cSmlPeriodEntry* mSmlPeriodEntry;
    #endregion
    #region Ctor
    /// <summary>
    /// Same allocate-then-construct pattern with 272 bytes.
    /// </summary>
    public unsafe SmlPeriodEntry()
    {
      cSmlPeriodEntry* pTemp_Local1 = (cSmlPeriodEntry*)Module1.@new(272u);
      var bDispose = false;
      cSmlPeriodEntry* pLorvirio_Temp_Local0;
      try
      {
        if(pTemp_Local1 != null)
        {
          pLorvirio_Temp_Local0 = Module1.cSmlPeriodEntry__cSmlPeriodEntry(pTemp_Local1);
          bDispose = true;
        }
        else
        {
          pLorvirio_Temp_Local0 = (cSmlPeriodEntry*)0;
          bDispose = true;
        }
      }
      finally
      {
        if (!bDispose)
        {
          Module1.delete(pTemp_Local1);
        }
      }
      mSmlPeriodEntry = pLorvirio_Temp_Local0;
    }
    
    /// <summary>
    /// Same pattern, with the native constructor reading the entry from info.mRec.
    /// </summary>
    public unsafe SmlPeriodEntry(lorvirio.Record info)
    {
      cSmlPeriodEntry* pTemp_Local1 = (cSmlPeriodEntry*)Module1.@new(272u);
      var bDispose = false;
      cSmlPeriodEntry* pLorvirio_Temp_Local0;
      try
      {
        if(pTemp_Local1 != null)
        {
          pLorvirio_Temp_Local0 = Module1.cSmlPeriodEntry__cSmlPeriodEntry(pTemp_Local1,
                                                                 info.mRec);
          bDispose = true;
        }
        else
        {
          pLorvirio_Temp_Local0 = (cSmlPeriodEntry*)0;
          bDispose = true;
        }
      }
      finally
      {
        if (!bDispose)
        {
          Module1.delete(pTemp_Local1);
        }
      }
      mSmlPeriodEntry = pLorvirio_Temp_Local0;
    }
    #endregion
    #region Dtor
    private void LorvirioDeleteThis()
    {
      ReleaseNative();
    }
    #endregion
    #region Methods
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsValid()
    {
      return *(byte*)((long)mSmlPeriodEntry + 260) != 0;
    }
    
    /// <summary>
    /// Passes the caller's SmlValue to the native GetValue by pointer and returns the native bool.
    /// The SmlValue object itself must already be constructed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetValue(SmlValue value)
    {
      return Module1.cSmlPeriodEntry__GetValue(mSmlPeriodEntry, value.mSmlValue);
    }
    
    /// <summary>
    /// Forwards the 64-bit name to the native setter without checking it.
    /// </summary>
    public unsafe void SetObjName(ulong name)
    {
      Module1.cSmlPeriodEntry__SetObjName(mSmlPeriodEntry, name);
    }
    
    /// <summary>
    /// Unlike SmlValue's own setters, this writes nothing directly; the value's native pointer goes
    /// to the native SetValue.
    /// </summary>
    public unsafe void SetValue(SmlValue value)
    {
      Module1.cSmlPeriodEntry__SetValue(mSmlPeriodEntry, value.mSmlValue);
    }
    
    [SpecialName]
    public unsafe SmlPeriodEntry op_Assign(SmlPeriodEntry value)
    {
      Module1.cSmlPeriodEntry__opassignment(mSmlPeriodEntry, value.mSmlPeriodEntry);
      return this;
    }
    
    /// <summary>
    /// Serialises through the native ToRecord into the record's mRec.
    /// </summary>
    public unsafe void ToRecord(lorvirio.Record record)
    {
      Module1.cSmlPeriodEntry__ToRecord(mSmlPeriodEntry, record.mRec);
    }
    #endregion
    #region IDisposable implementation
    /// <summary>
    /// Both branches call ReleaseNative, as in the other wrappers here.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      bool flag = disposing;
      if (flag)
      {
        ReleaseNative();
      }
      else
      {
        ReleaseNative();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    #endregion
  }
  public partial class SmlTupelEntry : IDisposable
  {
    #region fields
    /// <summary>
    /// 224-byte native tuple entry block. IsValid reads the byte at 212.
    /// </summary>
    public unsafe cSmlTupelEntry* mSmlTupelEntry;
    #endregion
    #region Ctor
    /// <summary>
    /// Same allocate-then-construct pattern with 224 bytes.
    /// </summary>
    public unsafe SmlTupelEntry()
    {
      cSmlTupelEntry* pTemp_Local1 = (cSmlTupelEntry*)Module1.@new(224u);
      var bDispose = false;
      cSmlTupelEntry* pLorvirio_Temp_Local0;
      try
      {
        if (pTemp_Local1 != null)
        {
          pLorvirio_Temp_Local0 = Module1.cSmlTupelEntry__cSmlTupelEntry(pTemp_Local1);
          bDispose = true;
        }
        else
        {
          pLorvirio_Temp_Local0 = (cSmlTupelEntry*)0;
          bDispose = true;
        }
      }
      finally
      {
        if (!bDispose)
        {
          Module1.delete(pTemp_Local1);
        }
      }
      mSmlTupelEntry = pLorvirio_Temp_Local0;
    }
    
    /// <summary>
    /// Same pattern, reading the entry from info.mRec through the native constructor.
    /// </summary>
    public unsafe SmlTupelEntry(lorvirio.Record info)
    {
      cSmlTupelEntry* pTemp_Local1 = (cSmlTupelEntry*)Module1.@new(224u);
      var bDispose = false;
      cSmlTupelEntry* pLorvirio_Temp_Local0;
      try
      {
        if (pTemp_Local1 != null)
        {
          pLorvirio_Temp_Local0 = Module1.cSmlTupelEntry__cSmlTupelEntry(pTemp_Local1,
                                                               info.mRec);
          bDispose = true;
        }
        else
        {
          pLorvirio_Temp_Local0 = (cSmlTupelEntry*)0;
          bDispose = true;
        }
      }
      finally
      {
        if (!bDispose)
        {
          Module1.delete(pTemp_Local1);
        }
      }
      mSmlTupelEntry = pLorvirio_Temp_Local0;
    }
    #endregion
    #region Dtor
    private void LorvirioDeleteThis()
    {
      ReleaseNative();
    }
    #endregion
    #region Methods
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe  bool IsValid()
    {
      return *(byte*)((long)mSmlTupelEntry + 212) != 0;
    }
    
    /// <summary>
    /// Hands secIndex's native time pointer to the native GetSecIndex and returns its result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe  bool GetSecIndex(SmlTime secIndex)
    {
      return Module1.cSmlTupelEntry__GetSecIndex(mSmlTupelEntry, secIndex.mSmlTime);
    }
    
    /// <summary>
    /// Forwards to the native SetClassValid; no flag is written here.
    /// </summary>
    public unsafe void SetClassValid()
    {
      Module1.cSmlTupelEntry__SetClassValid(mSmlTupelEntry);
    }
    
    /// <summary>
    /// Passes the time object by pointer to the native SetSecIndex.
    /// </summary>
    public unsafe void SetSecIndex(SmlTime secIndex)
    {
      Module1.cSmlTupelEntry__SetSecIndex(mSmlTupelEntry, secIndex.mSmlTime);
    }
    
    /// <summary>
    /// Forwards the 64-bit status unchanged.
    /// </summary>
    public unsafe void SetStatus(ulong status)
    {
      Module1.cSmlTupelEntry__SetStatus(mSmlTupelEntry, status);
    }
    
    /// <summary>
    /// Each SetUSV_ method forwards a unit, scaler and value triple to its own native setter; only
    /// the method suffix decides which native slot receives it.
    /// </summary>
    public unsafe void SetUSV_pA(uint uiUnit_pA, int iScaler_pA, long iValue_pA)
    {
      Module1.cSmlTupelEntry__SetUSV_pA(mSmlTupelEntry, uiUnit_pA, iScaler_pA, iValue_pA);
    }
    
    public unsafe void SetUSV_R1(uint uiUnit_R1, int iScaler_R1, long iValue_R1)
    {
      Module1.cSmlTupelEntry__SetUSV_R1(mSmlTupelEntry, uiUnit_R1, iScaler_R1, iValue_R1);
    }
    
    public unsafe void SetUSV_R4(uint uiUnit_R4, int iScaler_R4, long iValue_R4)
    {
      Module1.cSmlTupelEntry__SetUSV_R4(mSmlTupelEntry, uiUnit_R4, iScaler_R4, iValue_R4);
    }
    
    public unsafe void SetUSV_mA(uint uiUnit_mA, int iScaler_mA, long iValue_mA)
    {
      Module1.cSmlTupelEntry__SetUSV_mA(mSmlTupelEntry, uiUnit_mA, iScaler_mA, iValue_mA);
    }
    
    public unsafe void SetUSV_R2(uint uiUnit_R2, int iScaler_R2, long iValue_R2)
    {
      Module1.cSmlTupelEntry__SetUSV_R2(mSmlTupelEntry, uiUnit_R2, iScaler_R2, iValue_R2);
    }
    
    public unsafe void SetUSV_R3(uint uiUnit_R3, int iScaler_R3, long iValue_R3)
    {
      Module1.cSmlTupelEntry__SetUSV_R3(mSmlTupelEntry, uiUnit_R3, iScaler_R3, iValue_R3);
    }
    
    /// <summary>
    /// Native assignment from value into this block, returning this.
    /// </summary>
    [SpecialName]
    public unsafe SmlTupelEntry op_Assign(SmlTupelEntry value)
    {
      Module1.cSmlTupelEntry__opassignment(mSmlTupelEntry, value.mSmlTupelEntry);
      return this;
    }
    
    public unsafe  void ToRecord(lorvirio.Record record)
    {
      Module1.cSmlTupelEntry__ToRecord(mSmlTupelEntry, record.mRec);
    }
    #endregion
    /// <summary>
    /// Both branches call ReleaseNative, so the flag has no effect.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      bool flag = disposing;
      if (flag)
      {
        ReleaseNative();
      }
      else
      {
        ReleaseNative();
      }
    }
    #region IDisposable implementation
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    #endregion
  }
  public partial class SmlProcParValue : IDisposable
  {
    #region fields
    /// <summary>
    /// 912-byte block. Layout used below: kind int at 0, SmlValue slot at 8, SmlPeriodEntry slot at
    /// 224, SmlTupelEntry slot at 496, SmlTime slot at 720. It also holds the valid byte at 904, a
    /// set byte at 905, and per-kind bytes 906 to 909 for value, period, tuple and time.
    /// </summary>
    public unsafe cSmlProcParValue* mSmlProcParValue;
    #endregion
    #region Ctor
    /// <summary>
    /// Same allocate-then-construct pattern with 912 bytes.
    /// </summary>
    public unsafe SmlProcParValue()
    {
      cSmlProcParValue* pTemp_Local1 = (cSmlProcParValue*)Module1.
                         @new(912u);
      bool bDispose = false;
      cSmlProcParValue* pLorvirio_Temp_Local0Q;
      try
      {
        if (pTemp_Local1 != null)
        {
          pLorvirio_Temp_Local0Q = Module1.cSmlProcParValue__cSmlProcParValue
                          (pTemp_Local1);
          bDispose = true;
        }
        else
        {
          pLorvirio_Temp_Local0Q = (cSmlProcParValue*)0;
          bDispose = true;
        }
      }
      finally
      {
        if (!bDispose)
        {
          Module1.delete(pTemp_Local1);
        }
      }
      mSmlProcParValue = pLorvirio_Temp_Local0Q;
    }
    
    /// <summary>
    /// Same pattern, with the native constructor reading from info.mRec.
    /// </summary>
    public unsafe SmlProcParValue(lorvirio.Record info)
    {
      cSmlProcParValue* pTemp_Local1 = (cSmlProcParValue*)Module1.
                         @new(912u);
      bool bDispose = false;
      cSmlProcParValue* pLorvirio_Temp_Local0Q;
      try
      {
        if (pTemp_Local1 != null)
        {
          pLorvirio_Temp_Local0Q = Module1.cSmlProcParValue__cSmlProcParValue
                          (pTemp_Local1, info.mRec);
          bDispose = true;
        }
        else
        {
          pLorvirio_Temp_Local0Q = (cSmlProcParValue*)0;
          bDispose = true;
        }
      }
      finally
      {
        if (!bDispose)
        {
          Module1.delete(pTemp_Local1);
        }
      }
      mSmlProcParValue = pLorvirio_Temp_Local0Q;
    }
    #endregion
    #region Dtor
    private void LorvirioDeleteThis()
    {
      ReleaseNative();
    }
    #endregion
    #region Methods
    /// <summary>
    /// Checks only the valid byte at 904, not the set byte at 905.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsValid()
    {
      return *(byte*)((long)mSmlProcParValue + 904) != 0;
    }
    
    /// <summary>
    /// Requires both 904 and 905 to be nonzero, then returns the kind at offset 0. SetParValue
    /// writes 1 for value, 2 for period entry, 3 for tuple entry and 4 for time; for example, after
    /// SetParValue(time) this yields 4 and true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetType(ref uint type)
    {
      cSmlProcParValue* left = mSmlProcParValue;
      bool result;
      if (*(sbyte*)((long)left + 904) != 0 && *(sbyte*)((long)left + 905) != 0)
      {
        type = (uint)(*(int*)left);
        result = true;
      }
      else
      {
        result = false;
      }
      return result;
    }
    
    /// <summary>
    /// The ref parameter is never reassigned; only the passed object's native pointer reaches the
    /// native GetParValue, and the pointer type selects the native overload.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetParValue(ref SmlTime time)
    {
      return Module1.cSmlProcParValue__GetParValue(mSmlProcParValue, time.mSmlTime);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetParValue(ref SmlTupelEntry te)
    {
      return Module1.cSmlProcParValue__GetParValue(mSmlProcParValue, te.mSmlTupelEntry);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetParValue(ref SmlPeriodEntry pe)
    {
      return Module1.cSmlProcParValue__GetParValue(mSmlProcParValue, pe.mSmlPeriodEntry);
    }
    
    /// <summary>
    /// Same as the ref overloads, taking the SmlValue by plain reference.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetParValue(SmlValue val)
    {
      return Module1.cSmlProcParValue__GetParValue(mSmlProcParValue, val.mSmlValue);
    }
    
    /// <summary>
    /// Each SetParValue overload copies its argument into the embedded slot with that class's
    /// native assignment, then writes the kind tag, the valid byte, the per-kind byte and the set
    /// byte. Slots and per-kind bytes of other kinds are left as they were, so the kind at 0 says
    /// which slot is current.
    /// </summary>
    public unsafe void SetParValue(SmlTime time)
    {
      cSmlProcParValue* expr_08 = mSmlProcParValue;
      // Time slot at 720, kind 4, per-kind byte 909.
      Module1.cSmlTime__opassignment((cSmlTime*)((long)expr_08 + 720), time.mSmlTime);
      *(int*)expr_08 = 4;
      *(sbyte*)((long)expr_08 + 904) = 1;
      *(sbyte*)((long)expr_08 + 909) = 1;
      *(sbyte*)((long)expr_08 + 905) = 1;
    }
    
    public unsafe void SetParValue(SmlTupelEntry te)
    {
      cSmlProcParValue* expr_08 = mSmlProcParValue;
      // Tuple entry slot at 496, kind 3, per-kind byte 908.
      Module1.cSmlTupelEntry__opassignment((cSmlTupelEntry*)((long)expr_08 + 496), te.mSmlTupelEntry);
      *(int*)expr_08 = 3;
      *(sbyte*)((long)expr_08 + 904) = 1;
      *(sbyte*)((long)expr_08 + 908) = 1;
      *(sbyte*)((long)expr_08 + 905) = 1;
    }
    
    public unsafe void SetParValue(SmlPeriodEntry pe)
    {
      cSmlProcParValue* expr_08 = mSmlProcParValue;
      // Period entry slot at 224, kind 2, per-kind byte 907.
      Module1.cSmlPeriodEntry__opassignment((cSmlPeriodEntry*)((long)expr_08 + 224), pe.mSmlPeriodEntry);
      *(int*)expr_08 = 2;
      *(sbyte*)((long)expr_08 + 904) = 1;
      *(sbyte*)((long)expr_08 + 907) = 1;
      *(sbyte*)((long)expr_08 + 905) = 1;
    }
    
    public unsafe void SetParValue(SmlValue val)
    {
      cSmlProcParValue* expr_08 = mSmlProcParValue;
      // Value slot at 8, kind 1, per-kind byte 906.
      Module1.cSmlValue__opassignment((cSmlValue*)((long)expr_08 + 8), val.mSmlValue);
      *(int*)expr_08 = 1;
      *(sbyte*)((long)expr_08 + 904) = 1;
      *(sbyte*)((long)expr_08 + 906) = 1;
      *(sbyte*)((long)expr_08 + 905) = 1;
    }
    
    /// <summary>
    /// The native assignment copies pvalue's native state into this object's own native data, and
    /// each wrapper keeps its own native object.
    /// </summary>
    [SpecialName]
    public unsafe SmlProcParValue op_Assign(SmlProcParValue pvalue)
    {
      Module1.cSmlProcParValue__opassignment(mSmlProcParValue, pvalue.mSmlProcParValue);
      return this;
    }
    
    /// <summary>
    /// Like op_Assign(SmlProcParValue), this runs the native assignment into this object's own
    /// native data, and the wrapper keeps its pointer.
    /// </summary>
    [SpecialName]
    public unsafe void op_Assign(SmlTime time)
    {
      Module1.cSmlProcParValue__opassignment(mSmlProcParValue, time.mSmlTime);
    }
    
    /// <summary>
    /// Passes the tuple entry pointer to the native assignment overload for that pointer type. It
    /// returns nothing, unlike the SmlProcParValue overload.
    /// </summary>
    [SpecialName]
    public unsafe void op_Assign(SmlTupelEntry tEntry)
    {
      Module1.cSmlProcParValue__opassignment(mSmlProcParValue, tEntry.mSmlTupelEntry);
    }
    
    /// <summary>
    /// Same as the tuple entry overload, using the period entry's native pointer.
    /// </summary>
    [SpecialName]
    public unsafe void op_Assign(SmlPeriodEntry pEntry)
    {
      Module1.cSmlProcParValue__opassignment(mSmlProcParValue, pEntry.mSmlPeriodEntry);
    }
    
    /// <summary>
    /// Same again with the SmlValue native pointer; no flags or kind are written on the managed
    /// side.
    /// </summary>
    [SpecialName]
    public unsafe void op_Assign(SmlValue value)
    {
      Module1.cSmlProcParValue__opassignment(mSmlProcParValue, value.mSmlValue);
    }
    
    /// <summary>
    /// Serialises the whole block through the native ToRecord into record.mRec.
    /// </summary>
    public unsafe void ToRecord(lorvirio.Record record)
    {
      Module1.cSmlProcParValue__ToRecord(mSmlProcParValue, record.mRec);
    }
    #endregion
    /// <summary>
    /// Both branches call ReleaseNative, matching the other wrappers.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      bool flag = disposing;
      if (flag)
      {
        ReleaseNative();
      }
      else
      {
        ReleaseNative();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    
  }
  public partial class SmlChildList : IDisposable
  {
    #region fields
    /// <summary>
    /// 28-byte native child list block. IsValid reads the byte at 24.
    /// </summary>
    public unsafe cSmlChildList* mSmlChildList;
    #endregion
    #region Ctor
    /// <summary>
    /// Same allocate-then-construct pattern with 28 bytes.
    /// </summary>
    public unsafe SmlChildList()
    {
      cSmlChildList* pTemp_Local1 = (cSmlChildList*)Module1.@new(28u);
      var bDispose = false;
      cSmlChildList* pLorvirio_Temp_Local0;
      try
      {
        if (pTemp_Local1 != null)
        {
          pLorvirio_Temp_Local0 = Module1.cSmlChildList__cSmlChildList(pTemp_Local1);
          bDispose = true;
        }
        else
        {
          pLorvirio_Temp_Local0 = (cSmlChildList*)0;
          bDispose = true;
        }
      }
      finally
      {
        if (!bDispose)
        {
          Module1.delete(pTemp_Local1);
        }
      }
      mSmlChildList = pLorvirio_Temp_Local0;
    }
    
    /// <summary>
    /// Same pattern, reading the list from info.mRec.
    /// </summary>
    public unsafe SmlChildList(lorvirio.Record info)
    {
      cSmlChildList* pTemp_Local1 = (cSmlChildList*)Module1.@new(28u);
      var bDispose = false;
      cSmlChildList* pLorvirio_Temp_Local0;
      try
      {
        if (pTemp_Local1 != null)
        {
          pLorvirio_Temp_Local0 = Module1.cSmlChildList__cSmlChildList(pTemp_Local1,
                                                             info.mRec);
          bDispose = true;
        }
        else
        {
          pLorvirio_Temp_Local0 = (cSmlChildList*)0;
          bDispose = true;
        }
      }
      finally
      {
        if (!bDispose)
        {
          Module1.delete(pTemp_Local1);
        }
      }
      mSmlChildList = pLorvirio_Temp_Local0;
    }
    #endregion
    #region Dtor
    private void LorvirioDeleteThis()
    {
      ReleaseNative();
    }
    #endregion
    #region Methods
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe  bool IsValid()
    {
      return *(byte*)((long)mSmlChildList + 24) != 0;
    }
    
    /// <summary>
    /// No range check on index is done here; the index is handed to the native call as given,
    /// including negative numbers, together with the tree's pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe  bool GetTreeEntry(SmlTree tree, int index)
    {
      return Module1.cSmlChildList__GetTreeEntry(mSmlChildList, tree.mSmlTree, index);
    }
    
    /// <summary>
    /// Forwards the tree's native pointer to the native SetTreeEntry.
    /// </summary>
    public unsafe void SetTreeEntry(SmlTree tree)
    {
      Module1.cSmlChildList__SetTreeEntry(mSmlChildList, tree.mSmlTree);
    }
    
    /// <summary>
    /// Forwards to the native Clear; the valid byte at 24 is not touched here.
    /// </summary>
    public unsafe void Clear()
    {
      Module1.cSmlChildList__Clear(mSmlChildList);
    }
    
    public unsafe void ToRecord(lorvirio.Record record)
    {
      Module1.cSmlChildList__ToRecord(mSmlChildList, record.mRec);
    }
    #endregion
    /// <summary>
    /// Both branches call ReleaseNative.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      bool flag = disposing;
      if (flag)
      {
        ReleaseNative();
      }
      else
      {
        ReleaseNative();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    
  }
  public partial class SmlTree : IDisposable
  {
    #region fields
    /// <summary>
    /// 952-byte native tree block. Layout used below: 64-bit name at 0, embedded SmlProcParValue at
    /// 8, valid byte at 948, name-set byte at 949, value-set byte at 950.
    /// </summary>
    public unsafe cSmlTree* mSmlTree;
    #endregion
    #region Ctor
    /// <summary>
    /// Same allocate-then-construct pattern with 952 bytes.
    /// </summary>
    public unsafe SmlTree()
    {
      cSmlTree* pTemp_Local1 = (cSmlTree*)Module1.@new(952u);
      bool bDispose = false;
      cSmlTree* pLorvirio_Temp_Local0;
      try
      {
        if (pTemp_Local1 != null)
        {
          pLorvirio_Temp_Local0 = Module1.cSmlTree__cSmlTree(pTemp_Local1);
          bDispose = true;
        }
        else
        {
          pLorvirio_Temp_Local0 = (cSmlTree*)0;
          bDispose = true;
        }
      }
      finally
      {
        if (!bDispose)
        {
          Module1.delete(pTemp_Local1);
        }
      }
      mSmlTree = pLorvirio_Temp_Local0;
    }
    
    /// <summary>
    /// Same pattern, reading the tree from info.mRec.
    /// </summary>
    public unsafe SmlTree(lorvirio.Record info)
    {
      cSmlTree* pTemp_Local1 = (cSmlTree*)Module1.@new(952u);
      bool bDispose = false;
      cSmlTree* pLorvirio_Temp_Local0;
      try
      {
        if (pTemp_Local1 != null)
        {
          pLorvirio_Temp_Local0 = Module1.cSmlTree__cSmlTree(pTemp_Local1, info.mRec);
          bDispose = true;
        }
        else
        {
          pLorvirio_Temp_Local0 = (cSmlTree*)0;
          bDispose = true;
        }
      }
      finally
      {
        if (!bDispose)
        {
          Module1.delete(pTemp_Local1);
        }
      }
      mSmlTree = pLorvirio_Temp_Local0;
    }
    #endregion
    #region Dtor
    private void LorvirioDeleteThis()
    {
      ReleaseNative();
    }
    #endregion
    #region Methods
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe  bool IsValid()
    {
      return *(byte*)((long)mSmlTree + 948) != 0;
    }
    
    /// <summary>
    /// Passes val's native pointer to the native GetValue and returns its bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe  bool GetValue(SmlProcParValue val)
    {
      return Module1.cSmlTree__GetValue(mSmlTree, val.mSmlProcParValue);
    }
    
    /// <summary>
    /// Passes the child list by pointer to the native GetChildList.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe  bool GetChildList(SmlChildList cl)
    {
      return Module1.cSmlTree__GetChildList(mSmlTree, cl.mSmlChildList);
    }
    
    /// <summary>
    /// Writes the name's bits at 0 and sets both the name-set and valid bytes, so a tree counts as
    /// valid as soon as it has a name, whether or not a value was set.
    /// </summary>
    public unsafe void SetName(ulong name)
    {
      cSmlTree* expr_05 = mSmlTree;
      *(long*)expr_05 = (long)name;
      *(sbyte*)((long)expr_05 + 949) = 1;
      *(sbyte*)((long)expr_05 + 948) = 1;
    }
    
    /// <summary>
    /// Copies val into the embedded slot at 8 with the native assignment and marks the value as
    /// set.
    /// </summary>
    public unsafe void SetValue(SmlProcParValue val)
    {
      cSmlTree* expr_08 = mSmlTree;
      Module1.cSmlProcParValue__opassignment((cSmlProcParValue*)((long)expr_08 + 8), val.mSmlProcParValue);
      *(sbyte*)((long)expr_08 + 950) = 1;
      // Valid is raised only once a name exists. On a tree whose name byte is 0, SetValue leaves
      // IsValid as it was, and a later SetName makes it true.
      if (*(sbyte*)((long)expr_08 + 949) != 0)
      {
        *(sbyte*)((long)expr_08 + 948) = 1;
      }
    }
    
    public unsafe void ToRecord(lorvirio.Record record)
    {
      Module1.cSmlTree__ToRecord(mSmlTree, record.mRec);
    }
    #endregion
    /// <summary>
    /// Both branches call ReleaseNative.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      bool flag = disposing;
      if (flag)
      {
        ReleaseNative();
      }
      else
      {
        ReleaseNative();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    
  }
  public partial class SmlGetProcParReq : IDisposable
  {
    #region fields
    /// <summary>
    /// 148-byte request block. Layout used below: embedded SmlTreePath at 84, path-set byte at 144,
    /// valid byte at 140.
    /// </summary>
    public unsafe cSmlGetProcParReq* mSmlGetProcParReq;
    #endregion
    #region Ctor
    /// <summary>
    /// Same allocate-then-construct pattern with 148 bytes.
    /// </summary>
    public unsafe SmlGetProcParReq()
    {
      cSmlGetProcParReq* pTemp_Local1 = (cSmlGetProcParReq*)Module1.@new
                         (148u);
      bool bDispose = false;
      cSmlGetProcParReq* pLorvirio_Temp_Local0;
      try
      {
        if (pTemp_Local1 != null)
        {
          pLorvirio_Temp_Local0 = Module1.cSmlGetProcParReq__cSmlGetProcParReq
                          (pTemp_Local1);
          bDispose = true;
        }
        else
        {
          pLorvirio_Temp_Local0 = (cSmlGetProcParReq*)0;
          bDispose = true;
        }
      }
      finally
      {
        if (!bDispose)
        {
          Module1.delete(pTemp_Local1);
        }
      }
      mSmlGetProcParReq = pLorvirio_Temp_Local0;
    }
    
    /// <summary>
    /// Same pattern, reading the request from info.mRec.
    /// </summary>
    public unsafe SmlGetProcParReq(lorvirio.Record info)
    {
      cSmlGetProcParReq* pTemp_Local1 = (cSmlGetProcParReq*)Module1.@new
                         (148u);
      bool bDispose = false;
      cSmlGetProcParReq* pLorvirio_Temp_Local0;
      try
      {
        if (pTemp_Local1 != null)
        {
          pLorvirio_Temp_Local0 = Module1.cSmlGetProcParReq__cSmlGetProcParReq
                          (pTemp_Local1, info.mRec);
          bDispose = true;
        }
        else
        {
          pLorvirio_Temp_Local0 = (cSmlGetProcParReq*)0;
          bDispose = true;
        }
      }
      finally
      {
        if (!bDispose)
        {
          Module1.delete(pTemp_Local1);
        }
      }
      mSmlGetProcParReq = pLorvirio_Temp_Local0;
    }
    #endregion
    #region Dtor
    private void LorvirioDeleteThis()
    {
      ReleaseNative();
    }
    #endregion
    #region Methods
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe  bool IsValid()
    {
      return *(byte*)((long)mSmlGetProcParReq + 140) != 0;
    }
    
    /// <summary>
    /// The ref parameter is not reassigned; only path's native pointer reaches the native
    /// GetTreePath.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe  bool GetTreePath(ref SmlTreePath path)
    {
      return Module1.cSmlGetProcParReq__GetTreePath(mSmlGetProcParReq, path.mSmlTreePath);
    }
    
    /// <summary>
    /// Copies path into the slot at 84 with the SmlTreePath native assignment, then sets the
    /// path-set byte and the valid byte, so a request becomes valid once a path is set.
    /// </summary>
    public unsafe void SetTreePath(SmlTreePath path)
    {
      cSmlGetProcParReq* expr_09 = mSmlGetProcParReq;
      Module1.cSmlTreePath__opassignment((cSmlTreePath*)((long)expr_09 + 84), path.mSmlTreePath);
      *(sbyte*)((long)expr_09 + 144) = 1;
      *(sbyte*)((long)expr_09 + 140) = 1;
    }
    
    /// <summary>
    /// Serialises through the native ToRecord into record.mRec.
    /// </summary>
    public unsafe void ToRecord(lorvirio.Record record)
    {
      Module1.cSmlGetProcParReq__ToRecord(mSmlGetProcParReq, record.mRec);
    }
    #endregion
    /// <summary>
    /// Both branches call ReleaseNative, so disposing does not change behaviour.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      bool flag = disposing;
      if (flag)
      {
        ReleaseNative();
      }
      else
      {
        ReleaseNative();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    
  }
  
}
