/*
 * Exposes PC/SC smart-card calls in a native library to managed callers: establishing a context,
 * listing readers and waiting for reader state changes. Each public method builds fresh per-call
 * holder objects for the native results and for a NativeException, hands their sequential-layout
 * helper structs to a native export, copies the helper fields back, and turns a set
 * throwsException flag into a PcscException with the trimmed native message and the return code.
 * Reader states cross the boundary as a native array handle: it is created and filled element by
 * element, passed to the status-change call, read back element by element, then destroyed. Listing
 * readers takes two native calls, one to learn the buffer length and one to fill a NUL-separated
 * buffer that is split into names. The public native-calling methods are synchronized on the
 * instance, so calls through one object run one at a time.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using java.lang;
using java.util;

namespace com.ibm.opencard.terminal.pcsc10
{
  /// <summary>
  /// Holds no instance state of its own; an instance serves as the lock for the synchronized
  /// methods and as the outer reference handed to each holder object.
  /// </summary>
  public class OCFPCSC1
  {
    /// <summary>
    /// Forwarded directly to the native export of the same name; the bool uses the default P/Invoke
    /// marshalling, a 4-byte Win32 BOOL.
    /// </summary>
    [DllImport("wcryptoki.dll", CharSet=CharSet.Ansi)]
    [JavaFlags(265)]
    public static extern void setPcscDebug(bool enabled);

    /// <summary>
    /// Returns a 64-bit handle that identifies one native reader-state array; the same handle is
    /// then given to setNativeReaderStateElement, the status-change call,
    /// getNativeReaderStateElement, getAtr and destroyNativeReaderStateArray. The private instance
    /// overload with a PcscReaderState[] parameter calls this one.
    /// </summary>
    [DllImport("wcryptoki.dll", CharSet=CharSet.Ansi)]
    [JavaFlags(266)]
    private static extern long createNativeReaderStateArray([MarshalAs(UnmanagedType.I4)] int length);

    /// <summary>
    /// Writes one element at index pos of the native array. Each byte buffer comes with an explicit
    /// length because only a pointer reaches native code; for example an ATR of 10 bytes is passed
    /// with atrLength 10, and a null buffer is passed with length 0.
    /// </summary>
    [DllImport("wcryptoki.dll", CharSet=CharSet.Ansi)]
    [JavaFlags(266)]
    private static extern void setNativeReaderStateElement([MarshalAs(UnmanagedType.I8), In] long readersStateHandle, [MarshalAs(UnmanagedType.I4), In] int pos, [MarshalAs(UnmanagedType.I4), In] int currentState, [MarshalAs(UnmanagedType.I4), In] int eventState, [In, Out] sbyte[] reader, [MarshalAs(UnmanagedType.I4), In] int readerLength, [In, Out] sbyte[] userData, [MarshalAs(UnmanagedType.I4), In] int userDataLength, [In, Out] sbyte[] atr, [MarshalAs(UnmanagedType.I4), In] int atrLength);

    /// <summary>
    /// Takes the element count along with the handle; every caller in this class passes the same
    /// readersState.Length that was used to create the array.
    /// </summary>
    [DllImport("wcryptoki.dll", CharSet=CharSet.Ansi)]
    [JavaFlags(266)]
    private static extern void destroyNativeReaderStateArray([MarshalAs(UnmanagedType.I8), In] long readersStateHandle, [MarshalAs(UnmanagedType.I4), In] int length);

    /// <summary>
    /// Called once from every constructor, before any other native call through the new instance.
    /// </summary>
    [DllImport("wcryptoki.dll", CharSet=CharSet.Ansi)]
    [JavaFlags(265)]
    public static extern void initTrace();

    /// <summary>
    /// Loads the native library that holds the PC/SC calls.
    /// </summary>
    public static void loadLib()
    {
      // loadLibrary takes the base name without extension; the DllImport declarations in this
      // class name the same library as wcryptoki.dll.
      java.lang.System.loadLibrary("wcryptoki");
    }

    /// <summary>
    /// The constructor's only work is the initTrace call.
    /// </summary>
    [JavaThrownExceptions("1;com/ibm/opencard/terminal/pcsc10/PcscException;")]
    public OCFPCSC1()
    {
      OCFPCSC1.initTrace();
    }

    /// <summary>
    /// Returns the context value produced by the native call; on failure no value is returned and a
    /// PcscException is thrown instead.
    /// </summary>
    [JavaThrownExceptions("1;com/ibm/opencard/terminal/pcsc10/PcscException;")]
    [MethodImpl(MethodImplOptions.Synchronized)]
    public virtual int SCardEstablishContext(int scope)
    {
      // Fresh holders per call keep results from an earlier call from being read as this call's
      // outcome; returnCode is read only when building the error message.
      OCFPCSC1.SCardEstablishContextRV scardEstablishContextRV = new OCFPCSC1.SCardEstablishContextRV(this);
      OCFPCSC1.NativeException exception = new OCFPCSC1.NativeException(this);
      int contextNative = OCFPCSC1.SCardEstablishContextNative(scope, scardEstablishContextRV, exception);
      // The error flag is read only after the copy-back in SCardEstablishContextNative, so it
      // reflects what the native side wrote during this call.
      if (exception.throwsException)
      {
        // exceptionMessage is a byte array backed by a fixed 128-element native buffer;
        // createString decodes it and trim drops leading and trailing characters up to the space
        // character, which includes NUL padding.
        string str = StringImpl.trim(StringImpl.createString(exception.exceptionMessage));
        throw new PcscException("PCSC Exception in method SCardEstablishContext: \"" + str + "\" return code = " + (object) scardEstablishContextRV.returnCode);
      }
      return contextNative;
    }

    /// <summary>
    /// Bridges managed holders to the P/Invoke declaration: each holder is turned into its helper
    /// struct through getUrtStruct, the helpers go to the native export, and afterwards each holder
    /// is refreshed from its helper through copyToJavaStruct. A null holder sends a null helper and
    /// skips its copy-back.
    /// </summary>
    [DebuggerHiddenAttribute]
    [PInvokeHelperNameAttribute("SCardEstablishContextNative<PInvokeHelper>wcryptoki_dll")]
    [JavaFlags(266)]
    private static int SCardEstablishContextNative(int scope, OCFPCSC1.SCardEstablishContextRV scardEstablishContextRV, OCFPCSC1.NativeException exception) {
      int scope_native = scope;
      OCFPCSC1.SCardEstablishContextRV scardEstablishContextRV1 = scardEstablishContextRV;
      OCFPCSC1.SCardEstablishContextRV.SCardEstablishContextRVHelper rvHelperValue;
      if (scardEstablishContextRV == null) {
        rvHelperValue = null;
      } else {
        // getUrtStruct first pushes the holder's public fields into the helper and then returns
        // that same helper object.
        object pObject = scardEstablishContextRV1.getUrtStruct();
        rvHelperValue = (OCFPCSC1.SCardEstablishContextRV.SCardEstablishContextRVHelper) pObject;
      }
      OCFPCSC1.SCardEstablishContextRV.SCardEstablishContextRVHelper scardEstablishContextRVHelper = rvHelperValue;
      OCFPCSC1.SCardEstablishContextRV.SCardEstablishContextRVHelper scardEstablishContextRVHelper1 = scardEstablishContextRVHelper;
      OCFPCSC1.NativeException exception1 = exception;
      OCFPCSC1.NativeException.NativeExceptionHelper exceptionHelperValue;
      if (exception == null) {
        exceptionHelperValue = null;
      } else {
        object pObject = exception1.getUrtStruct();
        exceptionHelperValue = (OCFPCSC1.NativeException.NativeExceptionHelper) pObject;
      }
      OCFPCSC1.NativeException.NativeExceptionHelper exceptionHelper = exceptionHelperValue;
      // The helpers are reference types with sequential layout marked [Out], so the marshaller
      // copies the native struct contents back into these same helper objects after the call
      // returns.
      int result = OCFPCSC1.SCardEstablishContextNative__PInvoke__(scope_native, scardEstablishContextRVHelper1, exceptionHelper);
      // Without this copy-back, returnCode on the holder would keep its earlier value and the
      // caller could not see the native result.
      if (scardEstablishContextRV != null)
        scardEstablishContextRV.copyToJavaStruct((object) scardEstablishContextRVHelper);
      // Same step for the exception holder; SCardEstablishContext depends on it to see
      // throwsException set to true.
      if (exception != null)
        exception.copyToJavaStruct((object) exceptionHelper);
      return result;
    }

    /// <summary>
    /// The caller's array is both input and output: each element's Reader, CurrentState,
    /// EventState, UserData and ATR are sent, and afterwards CurrentState, EventState and ATR of
    /// the same PcscReaderState objects are overwritten in place.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    [JavaThrownExceptions("1;com/ibm/opencard/terminal/pcsc10/PcscException;")]
    public virtual void SCardGetStatusChange(int context, int timeout, PcscReaderState[] readersState)
    {
      // self is only an alias for this, used for the instance-method calls below.
      OCFPCSC1 self = this;
      // An empty array is rejected before any native allocation; the message reports return code 0
      // because no native call has been made.
      if (readersState.Length < 1)
      {
        string str = "size of ReaderState array must be greater than 0 elements";
        throw new PcscException("PCSC Exception in method SCardGetStatusChange: \"" + str + "\" return code = " + 0.ToString());
      }
      OCFPCSC1.SCardGetStatusChangeRV scardGetStatusChangeRV = new OCFPCSC1.SCardGetStatusChangeRV(this);
      OCFPCSC1.NativeException exception = new OCFPCSC1.NativeException(this);
      // From here the native array must be released on every exit handled in this method: the
      // error branch below and the normal path after read-back.
      long readersStateHandle = self.createNativeReaderStateArray(readersState);
      // The wrapper returns nothing, so failure is seen only through the exception holder; the
      // return code is read from the result holder only for the message.
      OCFPCSC1.SCardGetStatusChangeNative(context, timeout, readersStateHandle, readersState.Length, scardGetStatusChangeRV, exception);
      if (exception.throwsException)
      {
        // Destroyed before throwing because the handle exists only in this local and cannot be
        // released once the exception leaves the method.
        OCFPCSC1.destroyNativeReaderStateArray(readersStateHandle, readersState.Length);
        string str = StringImpl.trim(StringImpl.createString(exception.exceptionMessage));
        throw new PcscException("PCSC Exception in method SCardGetStatusChange: \"" + str + "\" return code = " + (object) scardGetStatusChangeRV.returnCode);
      }
      // Read-back must happen before destroy since it reads through the handle. If reading an ATR
      // fails, getNativeReaderStateArray destroys the array itself and throws, so the destroy on
      // the next line is not reached and the array is not released twice.
      self.getNativeReaderStateArray(readersStateHandle, readersState);
      OCFPCSC1.destroyNativeReaderStateArray(readersStateHandle, readersState.Length);
    }

    /// <summary>
    /// Reads each element back with two native calls per position: one for the two state words and
    /// the ATR length, and one to copy the ATR bytes into a new array of exactly that length.
    /// Example: cbAtr 10 gives a new sbyte[10] that getAtr fills with atrLength 10; cbAtr 0 gives
    /// an empty array rather than null.
    /// </summary>
    [JavaThrownExceptions("1;com/ibm/opencard/terminal/pcsc10/PcscException;")]
    private void getNativeReaderStateArray(long readersStateHandle, PcscReaderState[] readersState)
    {
      // One result holder and one exception holder are reused for all positions; each copy-back
      // overwrites all three result fields, so values from one position do not carry into the
      // next.
      OCFPCSC1.GetNativeReaderStateElementRV stateElementRv = new OCFPCSC1.GetNativeReaderStateElementRV(this);
      OCFPCSC1.NativeException exception = new OCFPCSC1.NativeException(this);
      for (int pos = 0; pos < readersState.Length; ++pos)
      {
        // The native call's bool result is dropped by the wrapper, so only the copied-back fields
        // of stateElementRv are used.
        OCFPCSC1.getNativeReaderStateElement(readersStateHandle, pos, stateElementRv);
        readersState[pos].CurrentState = stateElementRv.dwCurrentState;
        readersState[pos].EventState = stateElementRv.dwEventState;
        PcscReaderState pcscReaderState = readersState[pos];
        int length = stateElementRv.cbAtr;
        // Matches Java array semantics: a negative length throws NegativeArraySizeException before
        // any allocation.
        if (length < 0)
          throw new NegativeArraySizeException();
        // A new array replaces the element's ATR reference, so an ATR array the caller passed in
        // is not written by this loop.
        pcscReaderState.ATR = new sbyte[length];
        // The array's own length is passed so the native side knows how many bytes it may write.
        OCFPCSC1.getAtr(readersStateHandle, pos, readersState[pos].ATR, readersState[pos].ATR.Length, exception);
        // Only getAtr reports errors in this loop; the element read above has no exception holder.
        if (exception.throwsException)
        {
          // The native array is released here because the exception leaves SCardGetStatusChange
          // before its own destroy call.
          OCFPCSC1.destroyNativeReaderStateArray(readersStateHandle, readersState.Length);
          string str = StringImpl.trim(StringImpl.createString(exception.exceptionMessage));
          // No return code appears in this message because getAtr reports none.
          throw new PcscException("PCSC Exception in method SCardEstablishContext: \"" + str + "\"");
        }
      }
    }

    /// <summary>
    /// Allocates a native array with one slot per element and fills every slot from the matching
    /// PcscReaderState. The caller owns the returned handle and must destroy it with the same
    /// length.
    /// </summary>
    private long createNativeReaderStateArray(PcscReaderState[] readersState)
    {
      long nativeHandle = OCFPCSC1.createNativeReaderStateArray(readersState.Length);
      long arrayHandle = nativeHandle;
      for (int index = 0; index < readersState.Length; ++index)
      {
        PcscReaderState pcscReaderState = readersState[index];
        // A null UserData or ATR is sent as a null buffer with length 0, so callers may leave
        // either unset.
        int userDataSize = pcscReaderState.UserData != null ? pcscReaderState.UserData.Length : 0;
        int atrSize = pcscReaderState.ATR != null ? pcscReaderState.ATR.Length : 0;
        long readersStateHandle = arrayHandle;
        int pos = index;
        int currentState = pcscReaderState.CurrentState;
        int eventState = pcscReaderState.EventState;
        string str = pcscReaderState.Reader;
        // The reader name is passed as the bytes from getBytes together with the character count
        // from length; for example a name of 8 characters is sent with readerLength 8.
        sbyte[] bytes = StringImpl.getBytes(str);
        string readerName = str;
        int length = StringImpl.length(readerName);
        sbyte[] userData = pcscReaderState.UserData;
        int userDataLength = userDataSize;
        sbyte[] atr = pcscReaderState.ATR;
        int atrLength = atrSize;
        // Slot pos of the native array receives the current and event state words, the name bytes,
        // the user data and the ATR, each buffer with its length.
        OCFPCSC1.setNativeReaderStateElement(readersStateHandle, pos, currentState, eventState, bytes, length, userData, userDataLength, atr, atrLength);
      }
      // Every slot from 0 to readersState.Length - 1 has been written before the handle is
      // returned.
      return arrayHandle;
    }

    /// <summary>
    /// Fills the given holder with the state words and ATR length of slot pos, using the same
    /// getUrtStruct, native call, copyToJavaStruct sequence as the other native wrappers.
    /// </summary>
    [DebuggerHiddenAttribute]
    [PInvokeHelperNameAttribute("getNativeReaderStateElement<PInvokeHelper>wcryptoki_dll")]
    [JavaFlags(266)]
    private static void getNativeReaderStateElement(long readersStateHandle, int pos, OCFPCSC1.GetNativeReaderStateElementRV getNativeReaderStateElementRV)
    {
      long readersStateHandle1 = readersStateHandle;
      int pos1 = pos;
      OCFPCSC1.GetNativeReaderStateElementRV stateElementRv = getNativeReaderStateElementRV;
      OCFPCSC1.GetNativeReaderStateElementRV.GetNativeReaderStateElementRVHelper helperValue;
      if (getNativeReaderStateElementRV == null)
      {
        helperValue = null;
      }
      else
      {
        object pObject = stateElementRv.getUrtStruct();
        helperValue = (OCFPCSC1.GetNativeReaderStateElementRV.GetNativeReaderStateElementRVHelper) pObject;
      }
      OCFPCSC1.GetNativeReaderStateElementRV.GetNativeReaderStateElementRVHelper stateElementRvHelper = helperValue;
      // The bool from the native export is discarded; callers read only the holder's fields.
      OCFPCSC1.getNativeReaderStateElement__PInvoke__(readersStateHandle1, pos1, stateElementRvHelper);
      // With a null holder there is nothing to copy back.
      if (getNativeReaderStateElementRV == null)
        return;
      getNativeReaderStateElementRV.copyToJavaStruct((object) stateElementRvHelper);
    }

    /// <summary>
    /// Copies the ATR bytes of slot pos into atr; the array is marshalled [In, Out], so bytes
    /// written natively are visible in the caller's array after the call.
    /// </summary>
    [DebuggerHiddenAttribute]
    [PInvokeHelperNameAttribute("getAtr<PInvokeHelper>wcryptoki_dll")]
    [JavaFlags(266)]
    private static void getAtr(long readersStateHandle, int pos, [In, Out] sbyte[] atr, int atrLength, OCFPCSC1.NativeException exception)
    {
      long readersStateHandle1 = readersStateHandle;
      int pos1 = pos;
      sbyte[] atr1 = atr;
      int atrLength1 = atrLength;
      OCFPCSC1.NativeException exception1 = exception;
      OCFPCSC1.NativeException.NativeExceptionHelper helperValue;
      if (exception == null)
      {
        helperValue = null;
      }
      else
      {
        object pObject = exception1.getUrtStruct();
        helperValue = (OCFPCSC1.NativeException.NativeExceptionHelper) pObject;
      }
      OCFPCSC1.NativeException.NativeExceptionHelper exceptionHelper = helperValue;
      // The bool result is discarded; failure shows only through the exception holder's
      // throwsException.
      OCFPCSC1.getAtr__PInvoke__(readersStateHandle1, pos1, atr1, atrLength1, exceptionHelper);
      if (exception == null)
        return;
      exception.copyToJavaStruct((object) exceptionHelper);
    }

    /// <summary>
    /// Forwards the context, timeout, native array handle and element count; numReaderState must
    /// equal the count the array was created with, which SCardGetStatusChange ensures by passing
    /// readersState.Length for both.
    /// </summary>
    [DebuggerHiddenAttribute]
    [PInvokeHelperNameAttribute("SCardGetStatusChangeNative<PInvokeHelper>wcryptoki_dll")]
    [JavaFlags(266)]
    private static void SCardGetStatusChangeNative(int context, int timeout, long nativeReadersStateHandle, int numReaderState, OCFPCSC1.SCardGetStatusChangeRV scardGetStatusChangeRV, OCFPCSC1.NativeException exception) {
      int contextValue = context;
      int timeoutValue = timeout;
      long nativeReadersStateHandle1 = nativeReadersStateHandle;
      int numReaderState1 = numReaderState;
      OCFPCSC1.SCardGetStatusChangeRV statusChangeRv = scardGetStatusChangeRV;
      OCFPCSC1.SCardGetStatusChangeRV.SCardGetStatusChangeRVHelper rvHelperValue;
      if (scardGetStatusChangeRV == null) {
        rvHelperValue = null;
      } else {
        object pObject = statusChangeRv.getUrtStruct();
        rvHelperValue = (OCFPCSC1.SCardGetStatusChangeRV.SCardGetStatusChangeRVHelper) pObject;
      }
      OCFPCSC1.SCardGetStatusChangeRV.SCardGetStatusChangeRVHelper statusChangeRvHelper = rvHelperValue;
      OCFPCSC1.SCardGetStatusChangeRV.SCardGetStatusChangeRVHelper statusChangeRvHelper1 = statusChangeRvHelper;
      OCFPCSC1.NativeException exception1 = exception;
      OCFPCSC1.NativeException.NativeExceptionHelper exceptionHelperValue;
      if (exception == null) {
        exceptionHelperValue = null;
      } else {
        object pObject = exception1.getUrtStruct();
        exceptionHelperValue = (OCFPCSC1.NativeException.NativeExceptionHelper) pObject;
      }
      OCFPCSC1.NativeException.NativeExceptionHelper exceptionHelper = exceptionHelperValue;
      // The bool result is discarded; the outcome reaches SCardGetStatusChange only through the
      // two holders.
      OCFPCSC1.SCardGetStatusChangeNative__PInvoke__(contextValue, timeoutValue, nativeReadersStateHandle1, numReaderState1, statusChangeRvHelper1, exceptionHelper);
      if (scardGetStatusChangeRV != null)
        scardGetStatusChangeRV.copyToJavaStruct((object) statusChangeRvHelper);
      if (exception == null)
        return;
      exception.copyToJavaStruct((object) exceptionHelper);
    }

    /// <summary>
    /// Two-phase listing: the first native call reports the needed length, the second fills a
    /// buffer of that size plus one, and the buffer is split on NUL. Example: lenReaderList 20
    /// gives a 21-byte buffer, the second call is told 20, and a buffer like "A\0B\0..." yields
    /// {"A", "B"}. Returns null, never an empty array, when there are no readers.
    /// </summary>
    [JavaThrownExceptions("1;com/ibm/opencard/terminal/pcsc10/PcscException;")]
    [MethodImpl(MethodImplOptions.Synchronized)]
    public virtual string[] SCardListReaders(string groups)
    {
      // The same two holders serve both native calls; the second copy-back overwrites
      // lenReaderList and returnCode.
      OCFPCSC1.SCardListReadersRV scardListReadersRV = new OCFPCSC1.SCardListReadersRV(this);
      OCFPCSC1.NativeException exception = new OCFPCSC1.NativeException(this);
      // The first call only measures; its bool result is dropped and only lenReaderList and the
      // exception flag are used.
      OCFPCSC1.preSCardListReadersNative(groups, scardListReadersRV, exception);
      if (exception.throwsException)
      {
        string str = StringImpl.trim(StringImpl.createString(exception.exceptionMessage));
        throw new PcscException("PCSC Exception in method SCardListReaders: \"" + str + "\" return code = " + (object) scardListReadersRV.returnCode);
      }
      // A zero length means no readers, and the method returns null before the second native call,
      // so callers must check for null.
      if (scardListReadersRV.lenReaderList == 0)
        return (string[]) null;
      // One byte beyond the reported length; because the second call is told only lenReaderList,
      // this last byte is never part of the fill.
      int length1 = scardListReadersRV.lenReaderList + 1;
      if (length1 < 0)
        throw new NegativeArraySizeException();
      sbyte[] readerList = new sbyte[length1];
      // readerListLength is the reported length, not the buffer length, so the extra byte stays 0.
      OCFPCSC1.SCardListReadersNative(groups, readerList, scardListReadersRV.lenReaderList, scardListReadersRV, exception);
      if (exception.throwsException)
      {
        string str = StringImpl.trim(StringImpl.createString(exception.exceptionMessage));
        throw new PcscException("PCSC Exception in method SCardListReaders: \"" + str + "\" return code = " + (object) scardListReadersRV.returnCode);
      }
      // The whole buffer is decoded, including NUL terminators and the spare zero byte.
      string readerListString = StringImpl.createString(readerList);
      // Builds a one-character string holding only NUL to serve as the tokenizer's delimiter; the
      // length is the constant 1, so the negative check cannot fire.
      int length2 = 1;
      if (length2 < 0)
        throw new NegativeArraySizeException();
      char[] chArray = new char[length2];
      chArray[0] = '\0';
      string s = StringImpl.createString(chArray);
      // StringTokenizer returns no empty tokens, so runs of NUL, including the trailing
      // terminators, produce no empty names.
      StringTokenizer stringTokenizer = new StringTokenizer(readerListString, s);
      Vector vector = new Vector();
      while (stringTokenizer.hasMoreTokens())
        vector.addElement((object) stringTokenizer.nextToken());
      // Tokens are collected into a Vector first because their count is not known until tokenizing
      // ends.
      int length3 = vector.size();
      if (length3 < 0)
        throw new NegativeArraySizeException();
      string[] strArray = new string[length3];
      // A buffer holding only NUL bytes yields no tokens, and this case also returns null.
      if (strArray.Length == 0)
        return (string[]) null;
      for (int index = 0; index < strArray.Length; ++index)
        strArray[index] = (string) vector.elementAt(index);
      return strArray;
    }

    /// <summary>
    /// Converts groups with marshalToSystemString and sends it as an ANSI NUL-terminated string
    /// (LPStr); the holders follow the same getUrtStruct and copy-back sequence as the other
    /// wrappers.
    /// </summary>
    [JavaFlags(266)]
    [DebuggerHiddenAttribute]
    [PInvokeHelperNameAttribute("preSCardListReadersNative<PInvokeHelper>wcryptoki_dll")]
    private static bool preSCardListReadersNative(string groups, OCFPCSC1.SCardListReadersRV scardListReadersRV, OCFPCSC1.NativeException exception) {
      string groupsString = JavaStructMarshalHelper.marshalToSystemString(groups);
      OCFPCSC1.SCardListReadersRV scardListReadersRV1 = scardListReadersRV;
      OCFPCSC1.SCardListReadersRV.SCardListReadersRVHelper rvHelperValue;
      if (scardListReadersRV == null) {
        rvHelperValue = null;
      } else {
        object pObject = scardListReadersRV1.getUrtStruct();
        rvHelperValue = (OCFPCSC1.SCardListReadersRV.SCardListReadersRVHelper) pObject;
      }
      OCFPCSC1.SCardListReadersRV.SCardListReadersRVHelper readersRvHelper = rvHelperValue;
      OCFPCSC1.SCardListReadersRV.SCardListReadersRVHelper readersRvHelper1 = readersRvHelper;
      OCFPCSC1.NativeException exception1 = exception;
      OCFPCSC1.NativeException.NativeExceptionHelper exceptionHelperValue;
      if (exception == null) {
        exceptionHelperValue = null;
      } else {
        object pObject = exception1.getUrtStruct();
        exceptionHelperValue = (OCFPCSC1.NativeException.NativeExceptionHelper) pObject;
      }
      OCFPCSC1.NativeException.NativeExceptionHelper exceptionHelper = exceptionHelperValue;
      // The bool is returned, but SCardListReaders ignores it and decides on failure from the
      // exception holder alone.
      bool result = OCFPCSC1.preSCardListReadersNative__PInvoke__(groupsString, readersRvHelper1, exceptionHelper);
      if (scardListReadersRV != null)
        scardListReadersRV.copyToJavaStruct((object) readersRvHelper);
      if (exception != null)
        exception.copyToJavaStruct((object) exceptionHelper);
      return result;
    }

    /// <summary>
    /// Same as preSCardListReadersNative, plus the output buffer and the count of bytes the native
    /// side may write; the buffer is marshalled [In, Out], so filled bytes appear in readerList.
    /// </summary>
    [DebuggerHiddenAttribute]
    [PInvokeHelperNameAttribute("SCardListReadersNative<PInvokeHelper>wcryptoki_dll")]
    [JavaFlags(266)]
    private static bool SCardListReadersNative(string groups, [In, Out] sbyte[] readerList, int readerListLength, OCFPCSC1.SCardListReadersRV scardListReadersRV, OCFPCSC1.NativeException exception) {
      string groupsString = JavaStructMarshalHelper.marshalToSystemString(groups);
      sbyte[] readerList1 = readerList;
      int readerListLength1 = readerListLength;
      OCFPCSC1.SCardListReadersRV scardListReadersRV1 = scardListReadersRV;
      OCFPCSC1.SCardListReadersRV.SCardListReadersRVHelper rvHelperValue;
      if (scardListReadersRV == null) {
        rvHelperValue = null;
      } else {
        object pObject = scardListReadersRV1.getUrtStruct();
        rvHelperValue = (OCFPCSC1.SCardListReadersRV.SCardListReadersRVHelper) pObject;
      }
      OCFPCSC1.SCardListReadersRV.SCardListReadersRVHelper readersRvHelper = rvHelperValue;
      OCFPCSC1.SCardListReadersRV.SCardListReadersRVHelper readersRvHelper1 = readersRvHelper;
      OCFPCSC1.NativeException exception1 = exception;
      OCFPCSC1.NativeException.NativeExceptionHelper exceptionHelperValue;
      if (exception == null) {
        exceptionHelperValue = null;
      } else {
        object pObject = exception1.getUrtStruct();
        exceptionHelperValue = (OCFPCSC1.NativeException.NativeExceptionHelper) pObject;
      }
      OCFPCSC1.NativeException.NativeExceptionHelper exceptionHelper = exceptionHelperValue;
      // The bool result is returned, but SCardListReaders ignores it and checks throwsException
      // after the copy-back.
      bool result = OCFPCSC1.SCardListReadersNative__PInvoke__(groupsString, readerList1, readerListLength1, readersRvHelper1, exceptionHelper);
      if (scardListReadersRV != null)
        scardListReadersRV.copyToJavaStruct((object) readersRvHelper);
      if (exception != null)
        exception.copyToJavaStruct((object) exceptionHelper);
      return result;
    }

    /// <summary>
    /// Declared public virtual with the same name as object.MemberwiseClone, so it hides the
    /// inherited protected method; the ObjectImpl.clone result is discarded and the returned copy
    /// is the shallow one from object.MemberwiseClone.
    /// </summary>
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [JavaFlags(4227076)]
    public virtual object MemberwiseClone()
    {
      ObjectImpl.clone((object) this);
      return base.MemberwiseClone();
    }

    /// <summary>
    /// Delegates to ObjectImpl.jloToString rather than object.ToString.
    /// </summary>
    [JavaFlags(4227073)]
    public override string ToString()
    {
      return ObjectImpl.jloToString((object) this);
    }

    /// <summary>
    /// Managed mirror of NativeExceptionHelper: getUrtStruct copies the public fields into the
    /// helper before a native call, and copyToJavaStruct copies the helper back into the public
    /// fields afterwards. _status_field is 1 only while one of these copies runs; while it is
    /// nonzero, getUrtStruct returns the helper as is and copyToJavaStruct does nothing.
    /// </summary>
    [InnerAttribute]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [JavaStruct("com.ibm.opencard.terminal.pcsc10.OCFPCSC1+NativeException+NativeExceptionHelper")]
    [JavaFlags(34)]
    private class NativeException : IJavaStruct
    {
      /// <summary>
      /// Set only by copyToJavaStruct; callers decode it only when throwsException is true.
      /// </summary>
      [JavaFlags(0)]
      public sbyte[] exceptionMessage;
      /// <summary>
      /// Read by every public method after each native call; true makes that method throw
      /// PcscException.
      /// </summary>
      [JavaFlags(0)]
      public bool throwsException;
      /// <summary>
      /// The helper object actually handed to native code; every copy in this holder goes through
      /// it.
      /// </summary>
      [NonSerialized]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32898)]
      private OCFPCSC1.NativeException.NativeExceptionHelper _helper_struct;
      /// <summary>
      /// 0 when idle and 1 while a copy between the public fields and the helper is in progress.
      /// </summary>
      [NonSerialized]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32898)]
      private int _status_field;
      /// <summary>
      /// IntPtr.Zero until getAddr first runs; after that it caches the address of the pinned
      /// helper.
      /// </summary>
      [NonSerialized]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32898)]
      private IntPtr _addr_of_struct_fld;
      /// <summary>
      /// Pins the helper once getAddr has run, so the cached address stays valid.
      /// </summary>
      [NonSerialized]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32898)]
      private GCHandle _gc_handle_fld;
      /// <summary>
      /// Stored by the public constructor; nothing in this class reads it afterwards.
      /// </summary>
      private OCFPCSC1 outer;

      /// <summary>
      /// The holder starts with its own new helper and _status_field at 0; the ObjectImpl.getClass
      /// result is not used.
      /// </summary>
      [JavaFlags(2)]
      public NativeException(OCFPCSC1 outer)
      {
        this.outer = outer;
        ObjectImpl.getClass((object) outer);
        this._helper_struct = new OCFPCSC1.NativeException.NativeExceptionHelper();
        this._status_field = 0;
        // initStructHelper assigns the same helper object again, so _helper_struct is unchanged.
        this.initStructHelper((object) this._helper_struct);
      }

      /// <summary>
      /// Used only by toJavaStruct; adopts an existing helper, leaves outer unset and _status_field
      /// at 0.
      /// </summary>
      [JavaFlags(32772)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      private NativeException(OCFPCSC1 outer, OCFPCSC1.NativeException.NativeExceptionHelper _obj)
      {
        this._helper_struct = _obj;
      }

      [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
      [JavaFlags(4227076)]
      public virtual object MemberwiseClone()
      {
        ObjectImpl.clone((object) this);
        return base.MemberwiseClone();
      }

      [JavaFlags(4227073)]
      public override string ToString()
      {
        return ObjectImpl.jloToString((object) this);
      }

      [JavaFlags(32769)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      public virtual void copyToJavaStruct(object _new_data)
      {
        // Any other argument type throws IllegalArgumentException before anything changes.
        if (!(_new_data is OCFPCSC1.NativeException.NativeExceptionHelper))
          throw new IllegalArgumentException("_new_data doesn't match with com.ibm.opencard.terminal.pcsc10.OCFPCSC1+NativeException+NativeExceptionHelper");
        // Returns quietly if a copy is already in progress on this holder, leaving the fields as
        // they are.
        if (this._status_field != 0)
          return;
        this._status_field = 1;
        OCFPCSC1.NativeException.NativeExceptionHelper exceptionHelper = (OCFPCSC1.NativeException.NativeExceptionHelper) _new_data;
        this._helper_struct.exceptionMessage = (sbyte[]) exceptionHelper.exceptionMessage;
        this._helper_struct.throwsException = (bool) exceptionHelper.throwsException;
        this.exceptionMessage = (sbyte[]) this._helper_struct.exceptionMessage;
        this.throwsException = (bool) this._helper_struct.throwsException;
        this._status_field = 0;
      }

      [JavaFlags(32769)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      public virtual IntPtr getAddr()
      {
        // Zero marks "not yet pinned": only the first call allocates the pinned handle, and later
        // calls reuse the cached address.
        if (this._addr_of_struct_fld.Equals((object) IntPtr.Zero))
        {
          this._gc_handle_fld = GCHandle.Alloc((object) this._helper_struct, GCHandleType.Pinned);
          this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
        }
        // Each call writes the helper's current contents to the cached address, with fDeleteOld
        // false so nothing at that address is released first.
        Marshal.StructureToPtr((object) this._helper_struct, this._addr_of_struct_fld, false);
        return this._addr_of_struct_fld;
      }

      [JavaFlags(32769)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      public virtual object getUrtStruct()
      {
        // While a copy is in progress, the helper is returned without being refreshed.
        if (this._status_field != 0)
          return (object) this._helper_struct;
        this._status_field = 1;
        this._helper_struct.exceptionMessage = (sbyte[]) this.exceptionMessage;
        this._helper_struct.throwsException = (bool) this.throwsException;
        OCFPCSC1.NativeException.NativeExceptionHelper helperStruct = this._helper_struct;
        this._status_field = 0;
        return (object) helperStruct;
      }

      [JavaFlags(32772)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      public virtual void initStructHelper(object _struct_helper)
      {
        // A helper of any other type throws InvalidCastException.
        this._helper_struct = (OCFPCSC1.NativeException.NativeExceptionHelper) _struct_helper;
      }

      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32777)]
      public static object toJavaStruct(object _obj) {
        OCFPCSC1.NativeException nativeException = new OCFPCSC1.NativeException((OCFPCSC1) null, (OCFPCSC1.NativeException.NativeExceptionHelper) (!(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof (OCFPCSC1.NativeException)), (IntPtr) _obj)));
        nativeException.copyToJavaStruct((object) nativeException._helper_struct);
        return (object) nativeException;
      }

      /// <summary>
      /// Sequential layout with Pack 8: a 128-byte inline message array first, then a 4-byte BOOL
      /// flag.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, Pack=8)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32810)]
      internal class NativeExceptionHelper
      {
        /// <summary>
        /// ByValArray with SizeConst 128 places exactly 128 elements inline, so a native message
        /// can be at most 128 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=128)]
        [JavaFlags(32769)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public sbyte[] exceptionMessage;
        /// <summary>
        /// UnmanagedType.Bool marshals the flag as a 4-byte Win32 BOOL, where any nonzero value
        /// reads as true.
        /// </summary>
        [MarshalAs(UnmanagedType.Bool)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public bool throwsException;

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227076)]
        public virtual object MemberwiseClone()
        {
          ObjectImpl.clone((object) this);
          return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string ToString()
        {
          return ObjectImpl.jloToString((object) this);
        }
      }
    }

    /// <summary>
    /// Carries the 64-bit return code of the establish-context call; its copying, guard and pinning
    /// members work the same way as those of NativeException.
    /// </summary>
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [JavaFlags(34)]
    [JavaStruct("com.ibm.opencard.terminal.pcsc10.OCFPCSC1+SCardEstablishContextRV+SCardEstablishContextRVHelper")]
    [InnerAttribute]
    private class SCardEstablishContextRV : IJavaStruct
    {
      [JavaFlags(0)]
      public long returnCode;
      [NonSerialized]
      [JavaFlags(32898)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      private OCFPCSC1.SCardEstablishContextRV.SCardEstablishContextRVHelper _helper_struct;
      [JavaFlags(32898)]
      [NonSerialized]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      private int _status_field;
      [NonSerialized]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32898)]
      private IntPtr _addr_of_struct_fld;
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [NonSerialized]
      [JavaFlags(32898)]
      private GCHandle _gc_handle_fld;
      private OCFPCSC1 outer;

      /// <summary>
      /// Creates and registers its own helper, as the NativeException constructor does.
      /// </summary>
      [JavaFlags(2)]
      public SCardEstablishContextRV(OCFPCSC1 outer)
      {
        this.outer = outer;
        ObjectImpl.getClass((object) outer);
        this._helper_struct = new OCFPCSC1.SCardEstablishContextRV.SCardEstablishContextRVHelper();
        this._status_field = 0;
        this.initStructHelper((object) this._helper_struct);
      }

      [JavaFlags(32772)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      private SCardEstablishContextRV(OCFPCSC1 outer, OCFPCSC1.SCardEstablishContextRV.SCardEstablishContextRVHelper _obj)
      {
        this._helper_struct = _obj;
      }

      [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
      [JavaFlags(4227076)]
      public virtual object MemberwiseClone()
      {
        ObjectImpl.clone((object) this);
        return base.MemberwiseClone();
      }

      [JavaFlags(4227073)]
      public override string ToString()
      {
        return ObjectImpl.jloToString((object) this);
      }

      [JavaFlags(32769)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      public virtual void copyToJavaStruct(object _new_data)
      {
        if (!(_new_data is OCFPCSC1.SCardEstablishContextRV.SCardEstablishContextRVHelper))
          throw new IllegalArgumentException("_new_data doesn't match with com.ibm.opencard.terminal.pcsc10.OCFPCSC1+SCardEstablishContextRV+SCardEstablishContextRVHelper");
        if (this._status_field != 0)
          return;
        this._status_field = 1;
        OCFPCSC1.SCardEstablishContextRV.SCardEstablishContextRVHelper establishContextRvHelper = (OCFPCSC1.SCardEstablishContextRV.SCardEstablishContextRVHelper) _new_data;
        this._helper_struct.returnCode = (long) establishContextRvHelper.returnCode;
        this.returnCode = (long) this._helper_struct.returnCode;
        this._status_field = 0;
      }

      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32769)]
      public virtual IntPtr getAddr()
      {
        if (this._addr_of_struct_fld.Equals((object) IntPtr.Zero))
        {
          this._gc_handle_fld = GCHandle.Alloc((object) this._helper_struct, GCHandleType.Pinned);
          this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
        }
        Marshal.StructureToPtr((object) this._helper_struct, this._addr_of_struct_fld, false);
        return this._addr_of_struct_fld;
      }

      [JavaFlags(32769)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      public virtual object getUrtStruct()
      {
        if (this._status_field != 0)
          return (object) this._helper_struct;
        this._status_field = 1;
        this._helper_struct.returnCode = (long) this.returnCode;
        OCFPCSC1.SCardEstablishContextRV.SCardEstablishContextRVHelper helperStruct = this._helper_struct;
        this._status_field = 0;
        return (object) helperStruct;
      }

      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32772)]
      public virtual void initStructHelper(object _struct_helper)
      {
        this._helper_struct = (OCFPCSC1.SCardEstablishContextRV.SCardEstablishContextRVHelper) _struct_helper;
      }

      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32777)]
      public static object toJavaStruct(object _obj) {
        OCFPCSC1.SCardEstablishContextRV establishContextRv = new OCFPCSC1.SCardEstablishContextRV((OCFPCSC1) null, (OCFPCSC1.SCardEstablishContextRV.SCardEstablishContextRVHelper) (!(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof (OCFPCSC1.SCardEstablishContextRV)), (IntPtr) _obj)));
        establishContextRv.copyToJavaStruct((object) establishContextRv._helper_struct);
        return (object) establishContextRv;
      }

      /// <summary>
      /// A single I8 field, so the native struct is 8 bytes.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, Pack=8)]
      [JavaFlags(32810)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      internal class SCardEstablishContextRVHelper
      {
        [MarshalAs(UnmanagedType.I8)]
        [JavaFlags(32769)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public long returnCode;

        [JavaFlags(4227076)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
          ObjectImpl.clone((object) this);
          return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string ToString()
        {
          return ObjectImpl.jloToString((object) this);
        }
      }
    }

    /// <summary>
    /// Carries one native array slot's current state, event state and ATR length back to
    /// getNativeReaderStateArray; its copying, guard and pinning members follow the NativeException
    /// pattern.
    /// </summary>
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [JavaFlags(34)]
    [JavaStruct("com.ibm.opencard.terminal.pcsc10.OCFPCSC1+GetNativeReaderStateElementRV+GetNativeReaderStateElementRVHelper")]
    [InnerAttribute]
    private class GetNativeReaderStateElementRV : IJavaStruct
    {
      [JavaFlags(0)]
      public int dwCurrentState;
      [JavaFlags(0)]
      public int dwEventState;
      [JavaFlags(0)]
      public int cbAtr;
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32898)]
      [NonSerialized]
      private OCFPCSC1.GetNativeReaderStateElementRV.GetNativeReaderStateElementRVHelper _helper_struct;
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32898)]
      [NonSerialized]
      private int _status_field;
      [NonSerialized]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32898)]
      private IntPtr _addr_of_struct_fld;
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [NonSerialized]
      [JavaFlags(32898)]
      private GCHandle _gc_handle_fld;
      private OCFPCSC1 outer;

      /// <summary>
      /// Creates and registers its own helper, as the NativeException constructor does.
      /// </summary>
      [JavaFlags(2)]
      public GetNativeReaderStateElementRV(OCFPCSC1 outer)
      {
        this.outer = outer;
        ObjectImpl.getClass((object) outer);
        this._helper_struct = new OCFPCSC1.GetNativeReaderStateElementRV.GetNativeReaderStateElementRVHelper();
        this._status_field = 0;
        this.initStructHelper((object) this._helper_struct);
      }

      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32772)]
      private GetNativeReaderStateElementRV(OCFPCSC1 outer, OCFPCSC1.GetNativeReaderStateElementRV.GetNativeReaderStateElementRVHelper _obj)
      {
        this._helper_struct = _obj;
      }

      [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
      [JavaFlags(4227076)]
      public virtual object MemberwiseClone()
      {
        ObjectImpl.clone((object) this);
        return base.MemberwiseClone();
      }

      [JavaFlags(4227073)]
      public override string ToString()
      {
        return ObjectImpl.jloToString((object) this);
      }

      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32769)]
      public virtual void copyToJavaStruct(object _new_data)
      {
        if (!(_new_data is OCFPCSC1.GetNativeReaderStateElementRV.GetNativeReaderStateElementRVHelper))
          throw new IllegalArgumentException("_new_data doesn't match with com.ibm.opencard.terminal.pcsc10.OCFPCSC1+GetNativeReaderStateElementRV+GetNativeReaderStateElementRVHelper");
        if (this._status_field != 0)
          return;
        this._status_field = 1;
        OCFPCSC1.GetNativeReaderStateElementRV.GetNativeReaderStateElementRVHelper stateElementRvHelper = (OCFPCSC1.GetNativeReaderStateElementRV.GetNativeReaderStateElementRVHelper) _new_data;
        this._helper_struct.dwCurrentState = (int) stateElementRvHelper.dwCurrentState;
        this._helper_struct.dwEventState = (int) stateElementRvHelper.dwEventState;
        this._helper_struct.cbAtr = (int) stateElementRvHelper.cbAtr;
        this.dwCurrentState = (int) this._helper_struct.dwCurrentState;
        this.dwEventState = (int) this._helper_struct.dwEventState;
        this.cbAtr = (int) this._helper_struct.cbAtr;
        this._status_field = 0;
      }

      [JavaFlags(32769)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      public virtual IntPtr getAddr()
      {
        if (this._addr_of_struct_fld.Equals((object) IntPtr.Zero))
        {
          this._gc_handle_fld = GCHandle.Alloc((object) this._helper_struct, GCHandleType.Pinned);
          this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
        }
        Marshal.StructureToPtr((object) this._helper_struct, this._addr_of_struct_fld, false);
        return this._addr_of_struct_fld;
      }

      [JavaFlags(32769)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      public virtual object getUrtStruct()
      {
        if (this._status_field != 0)
          return (object) this._helper_struct;
        this._status_field = 1;
        this._helper_struct.dwCurrentState = (int) this.dwCurrentState;
        this._helper_struct.dwEventState = (int) this.dwEventState;
        this._helper_struct.cbAtr = (int) this.cbAtr;
        OCFPCSC1.GetNativeReaderStateElementRV.GetNativeReaderStateElementRVHelper helperStruct = this._helper_struct;
        this._status_field = 0;
        return (object) helperStruct;
      }

      [JavaFlags(32772)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      public virtual void initStructHelper(object _struct_helper)
      {
        this._helper_struct = (OCFPCSC1.GetNativeReaderStateElementRV.GetNativeReaderStateElementRVHelper) _struct_helper;
      }

      [JavaFlags(32777)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      public static object toJavaStruct(object _obj) {
        OCFPCSC1.GetNativeReaderStateElementRV readerStateElementRv = new OCFPCSC1.GetNativeReaderStateElementRV((OCFPCSC1) null, (OCFPCSC1.GetNativeReaderStateElementRV.GetNativeReaderStateElementRVHelper) (!(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof (OCFPCSC1.GetNativeReaderStateElementRV)), (IntPtr) _obj)));
        readerStateElementRv.copyToJavaStruct((object) readerStateElementRv._helper_struct);
        return (object) readerStateElementRv;
      }

      /// <summary>
      /// Three I4 fields in declared order, 12 bytes in all.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, Pack=8)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32810)]
      internal class GetNativeReaderStateElementRVHelper
      {
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        [MarshalAs(UnmanagedType.I4)]
        public int dwCurrentState;
        [JavaFlags(32769)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [MarshalAs(UnmanagedType.I4)]
        public int dwEventState;
        [MarshalAs(UnmanagedType.I4)]
        [JavaFlags(32769)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public int cbAtr;

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227076)]
        public virtual object MemberwiseClone()
        {
          ObjectImpl.clone((object) this);
          return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string ToString()
        {
          return ObjectImpl.jloToString((object) this);
        }
      }
    }

    /// <summary>
    /// Carries the 64-bit return code of the status-change call; its copying, guard and pinning
    /// members follow the NativeException pattern.
    /// </summary>
    [InnerAttribute]
    [JavaStruct("com.ibm.opencard.terminal.pcsc10.OCFPCSC1+SCardGetStatusChangeRV+SCardGetStatusChangeRVHelper")]
    [JavaFlags(34)]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    private class SCardGetStatusChangeRV : IJavaStruct
    {
      [JavaFlags(0)]
      public long returnCode;
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [NonSerialized]
      [JavaFlags(32898)]
      private OCFPCSC1.SCardGetStatusChangeRV.SCardGetStatusChangeRVHelper _helper_struct;
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [NonSerialized]
      [JavaFlags(32898)]
      private int _status_field;
      [NonSerialized]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32898)]
      private IntPtr _addr_of_struct_fld;
      [NonSerialized]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32898)]
      private GCHandle _gc_handle_fld;
      private OCFPCSC1 outer;

      /// <summary>
      /// Creates and registers its own helper, as the NativeException constructor does.
      /// </summary>
      [JavaFlags(2)]
      public SCardGetStatusChangeRV(OCFPCSC1 outer)
      {
        this.outer = outer;
        ObjectImpl.getClass((object) outer);
        this._helper_struct = new OCFPCSC1.SCardGetStatusChangeRV.SCardGetStatusChangeRVHelper();
        this._status_field = 0;
        this.initStructHelper((object) this._helper_struct);
      }

      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32772)]
      private SCardGetStatusChangeRV(OCFPCSC1 outer, OCFPCSC1.SCardGetStatusChangeRV.SCardGetStatusChangeRVHelper _obj)
      {
        this._helper_struct = _obj;
      }

      [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
      [JavaFlags(4227076)]
      public virtual object MemberwiseClone()
      {
        ObjectImpl.clone((object) this);
        return base.MemberwiseClone();
      }

      [JavaFlags(4227073)]
      public override string ToString()
      {
        return ObjectImpl.jloToString((object) this);
      }

      [JavaFlags(32769)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      public virtual void copyToJavaStruct(object _new_data)
      {
        if (!(_new_data is OCFPCSC1.SCardGetStatusChangeRV.SCardGetStatusChangeRVHelper))
          throw new IllegalArgumentException("_new_data doesn't match with com.ibm.opencard.terminal.pcsc10.OCFPCSC1+SCardGetStatusChangeRV+SCardGetStatusChangeRVHelper");
        if (this._status_field != 0)
          return;
        this._status_field = 1;
        OCFPCSC1.SCardGetStatusChangeRV.SCardGetStatusChangeRVHelper statusChangeRvHelper = (OCFPCSC1.SCardGetStatusChangeRV.SCardGetStatusChangeRVHelper) _new_data;
        this._helper_struct.returnCode = (long) statusChangeRvHelper.returnCode;
        this.returnCode = (long) this._helper_struct.returnCode;
        this._status_field = 0;
      }

      [JavaFlags(32769)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      public virtual IntPtr getAddr()
      {
        if (this._addr_of_struct_fld.Equals((object) IntPtr.Zero))
        {
          this._gc_handle_fld = GCHandle.Alloc((object) this._helper_struct, GCHandleType.Pinned);
          this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
        }
        Marshal.StructureToPtr((object) this._helper_struct, this._addr_of_struct_fld, false);
        return this._addr_of_struct_fld;
      }

      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32769)]
      public virtual object getUrtStruct()
      {
        if (this._status_field != 0)
          return (object) this._helper_struct;
        this._status_field = 1;
        this._helper_struct.returnCode = (long) this.returnCode;
        OCFPCSC1.SCardGetStatusChangeRV.SCardGetStatusChangeRVHelper helperStruct = this._helper_struct;
        this._status_field = 0;
        return (object) helperStruct;
      }

      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32772)]
      public virtual void initStructHelper(object _struct_helper)
      {
        this._helper_struct = (OCFPCSC1.SCardGetStatusChangeRV.SCardGetStatusChangeRVHelper) _struct_helper;
      }

      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32777)]
      public static object toJavaStruct(object _obj) {
        OCFPCSC1.SCardGetStatusChangeRV changeRv = new OCFPCSC1.SCardGetStatusChangeRV((OCFPCSC1) null, (OCFPCSC1.SCardGetStatusChangeRV.SCardGetStatusChangeRVHelper) (!(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof (OCFPCSC1.SCardGetStatusChangeRV)), (IntPtr) _obj)));
        changeRv.copyToJavaStruct((object) changeRv._helper_struct);
        return (object) changeRv;
      }

      /// <summary>
      /// A single I8 field, so the native struct is 8 bytes.
      /// </summary>
      [JavaFlags(32810)]
      [StructLayout(LayoutKind.Sequential, Pack=8)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      internal class SCardGetStatusChangeRVHelper
      {
        [JavaFlags(32769)]
        [MarshalAs(UnmanagedType.I8)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public long returnCode;

        [JavaFlags(4227076)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
          ObjectImpl.clone((object) this);
          return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string ToString()
        {
          return ObjectImpl.jloToString((object) this);
        }
      }
    }

    /// <summary>
    /// Carries the reader-list length and the return code for both listing calls; its copying,
    /// guard and pinning members follow the NativeException pattern.
    /// </summary>
    [InnerAttribute]
    [JavaStruct("com.ibm.opencard.terminal.pcsc10.OCFPCSC1+SCardListReadersRV+SCardListReadersRVHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [JavaFlags(34)]
    private class SCardListReadersRV : IJavaStruct
    {
      [JavaFlags(0)]
      public int lenReaderList;
      [JavaFlags(0)]
      public long returnCode;
      [NonSerialized]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32898)]
      private OCFPCSC1.SCardListReadersRV.SCardListReadersRVHelper _helper_struct;
      [NonSerialized]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32898)]
      private int _status_field;
      [NonSerialized]
      [JavaFlags(32898)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      private IntPtr _addr_of_struct_fld;
      [NonSerialized]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32898)]
      private GCHandle _gc_handle_fld;
      private OCFPCSC1 outer;

      /// <summary>
      /// Creates and registers its own helper, as the NativeException constructor does.
      /// </summary>
      [JavaFlags(2)]
      public SCardListReadersRV(OCFPCSC1 outer)
      {
        this.outer = outer;
        ObjectImpl.getClass((object) outer);
        this._helper_struct = new OCFPCSC1.SCardListReadersRV.SCardListReadersRVHelper();
        this._status_field = 0;
        this.initStructHelper((object) this._helper_struct);
      }

      [JavaFlags(32772)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      private SCardListReadersRV(OCFPCSC1 outer, OCFPCSC1.SCardListReadersRV.SCardListReadersRVHelper _obj)
      {
        this._helper_struct = _obj;
      }

      [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
      [JavaFlags(4227076)]
      public virtual object MemberwiseClone()
      {
        ObjectImpl.clone((object) this);
        return base.MemberwiseClone();
      }

      [JavaFlags(4227073)]
      public override string ToString()
      {
        return ObjectImpl.jloToString((object) this);
      }

      [JavaFlags(32769)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      public virtual void copyToJavaStruct(object _new_data)
      {
        if (!(_new_data is OCFPCSC1.SCardListReadersRV.SCardListReadersRVHelper))
          throw new IllegalArgumentException("_new_data doesn't match with com.ibm.opencard.terminal.pcsc10.OCFPCSC1+SCardListReadersRV+SCardListReadersRVHelper");
        if (this._status_field != 0)
          return;
        this._status_field = 1;
        OCFPCSC1.SCardListReadersRV.SCardListReadersRVHelper readersRvHelper = (OCFPCSC1.SCardListReadersRV.SCardListReadersRVHelper) _new_data;
        this._helper_struct.lenReaderList = (int) readersRvHelper.lenReaderList;
        this._helper_struct.returnCode = (long) readersRvHelper.returnCode;
        this.lenReaderList = (int) this._helper_struct.lenReaderList;
        this.returnCode = (long) this._helper_struct.returnCode;
        this._status_field = 0;
      }

      [JavaFlags(32769)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      public virtual IntPtr getAddr()
      {
        if (this._addr_of_struct_fld.Equals((object) IntPtr.Zero))
        {
          this._gc_handle_fld = GCHandle.Alloc((object) this._helper_struct, GCHandleType.Pinned);
          this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
        }
        Marshal.StructureToPtr((object) this._helper_struct, this._addr_of_struct_fld, false);
        return this._addr_of_struct_fld;
      }

      [JavaFlags(32769)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      public virtual object getUrtStruct()
      {
        if (this._status_field != 0)
          return (object) this._helper_struct;
        this._status_field = 1;
        this._helper_struct.lenReaderList = (int) this.lenReaderList;
        this._helper_struct.returnCode = (long) this.returnCode;
        OCFPCSC1.SCardListReadersRV.SCardListReadersRVHelper helperStruct = this._helper_struct;
        this._status_field = 0;
        return (object) helperStruct;
      }

      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32772)]
      public virtual void initStructHelper(object _struct_helper)
      {
        this._helper_struct = (OCFPCSC1.SCardListReadersRV.SCardListReadersRVHelper) _struct_helper;
      }

      [JavaFlags(32777)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      public static object toJavaStruct(object _obj) {
        OCFPCSC1.SCardListReadersRV readersRv = new OCFPCSC1.SCardListReadersRV((OCFPCSC1) null, (OCFPCSC1.SCardListReadersRV.SCardListReadersRVHelper) (!(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof (OCFPCSC1.SCardListReadersRV)), (IntPtr) _obj)));
        readersRv.copyToJavaStruct((object) readersRv._helper_struct);
        return (object) readersRv;
      }

      /// <summary>
      /// Sequential layout with Pack 8: lenReaderList at offset 0, 4 bytes of padding, and
      /// returnCode aligned at offset 8, 16 bytes in all.
      /// </summary>
      [JavaFlags(32810)]
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [StructLayout(LayoutKind.Sequential, Pack=8)]
      internal class SCardListReadersRVHelper
      {
        [MarshalAs(UnmanagedType.I4)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public int lenReaderList;
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        [MarshalAs(UnmanagedType.I8)]
        public long returnCode;

        [JavaFlags(4227076)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
          ObjectImpl.clone((object) this);
          return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string ToString()
        {
          return ObjectImpl.jloToString((object) this);
        }
      }
    }

    /// <summary>
    /// Each helper is marshalled as a struct marked [Out], so it receives what the native side
    /// writes; the int result is the context that SCardEstablishContext returns.
    /// </summary>
    [DllImport("wcryptoki.dll", EntryPoint="SCardEstablishContextNative", CharSet=CharSet.Ansi)]
    [JavaFlags(266)]
    private static extern int SCardEstablishContextNative__PInvoke__([MarshalAs(UnmanagedType.I4), In] int scope, [MarshalAs(UnmanagedType.Struct), Out] OCFPCSC1.SCardEstablishContextRV.SCardEstablishContextRVHelper scardEstablishContextRVHelper, [Out, MarshalAs(UnmanagedType.Struct)] OCFPCSC1.NativeException.NativeExceptionHelper exceptionHelper);

    /// <summary>
    /// The bool result is discarded by getNativeReaderStateElement.
    /// </summary>
    [DllImport("wcryptoki.dll", EntryPoint="getNativeReaderStateElement", CharSet=CharSet.Ansi)]
    [JavaFlags(266)]
    private static extern bool getNativeReaderStateElement__PInvoke__([MarshalAs(UnmanagedType.I8), In] long readersStateHandle, [MarshalAs(UnmanagedType.I4), In] int pos, [MarshalAs(UnmanagedType.Struct), Out] OCFPCSC1.GetNativeReaderStateElementRV.GetNativeReaderStateElementRVHelper stateElementRvHelper);

    /// <summary>
    /// atr is [In, Out] and atrLength gives its capacity; errors come back through the exception
    /// helper.
    /// </summary>
    [DllImport("wcryptoki.dll", EntryPoint="getAtr", CharSet=CharSet.Ansi)]
    [JavaFlags(266)]
    private static extern bool getAtr__PInvoke__([MarshalAs(UnmanagedType.I8), In] long readersStateHandle, [MarshalAs(UnmanagedType.I4), In] int pos, [In, Out] sbyte[] atr, [MarshalAs(UnmanagedType.I4), In] int atrLength, [Out, MarshalAs(UnmanagedType.Struct)] OCFPCSC1.NativeException.NativeExceptionHelper exceptionHelper);

    /// <summary>
    /// Takes the native array handle and its element count; the outcome comes back through the two
    /// [Out] helpers.
    /// </summary>
    [JavaFlags(266)]
    [DllImport("wcryptoki.dll", EntryPoint="SCardGetStatusChangeNative", CharSet=CharSet.Ansi)]
    private static extern bool SCardGetStatusChangeNative__PInvoke__([MarshalAs(UnmanagedType.I4), In] int context, [MarshalAs(UnmanagedType.I4), In] int timeout, [MarshalAs(UnmanagedType.I8), In] long nativeReadersStateHandle, [In, MarshalAs(UnmanagedType.I4)] int numReaderState, [Out, MarshalAs(UnmanagedType.Struct)] OCFPCSC1.SCardGetStatusChangeRV.SCardGetStatusChangeRVHelper statusChangeRvHelper, [Out, MarshalAs(UnmanagedType.Struct)] OCFPCSC1.NativeException.NativeExceptionHelper exceptionHelper);

    /// <summary>
    /// groups is sent as an ANSI NUL-terminated string; the needed length comes back in the result
    /// helper.
    /// </summary>
    [DllImport("wcryptoki.dll", EntryPoint="preSCardListReadersNative", CharSet=CharSet.Ansi)]
    [JavaFlags(266)]
    private static extern bool preSCardListReadersNative__PInvoke__([MarshalAs(UnmanagedType.LPStr), In] string groups, [MarshalAs(UnmanagedType.Struct), Out] OCFPCSC1.SCardListReadersRV.SCardListReadersRVHelper readersRvHelper, [Out, MarshalAs(UnmanagedType.Struct)] OCFPCSC1.NativeException.NativeExceptionHelper exceptionHelper);

    /// <summary>
    /// readerList is filled in place, up to readerListLength bytes, with the NUL-separated reader
    /// names.
    /// </summary>
    [DllImport("wcryptoki.dll", EntryPoint="SCardListReadersNative", CharSet=CharSet.Ansi)]
    [JavaFlags(266)]
    private static extern bool SCardListReadersNative__PInvoke__([MarshalAs(UnmanagedType.LPStr), In] string groups, [In, Out] sbyte[] readerList, [MarshalAs(UnmanagedType.I4), In] int readerListLength, [MarshalAs(UnmanagedType.Struct), Out] OCFPCSC1.SCardListReadersRV.SCardListReadersRVHelper readersRvHelper, [MarshalAs(UnmanagedType.Struct), Out] OCFPCSC1.NativeException.NativeExceptionHelper exceptionHelper);
  }
}
