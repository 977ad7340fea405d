/*
 * Gives managed code direct access to native C++ object layouts through raw memory. Many members
 * read, overwrite, zero or swap the 8-byte pointer at offset 0 of a record, or reinterpret one
 * record pointer as another type at the same address. The checked arithmetic helpers return 0 on
 * success and one shared negative code on overflow, and write their result only when it fits. The
 * tree and list helpers find element values 32 bytes into nodes, size node arrays with a cap, and
 * pass comparisons and insertions on to other members of Module1. A few members manage handle
 * ownership: native handles, GC handles, a loaded library and critical sections. Many others
 * simply return an argument or have empty bodies.
 */
using System.Runtime;
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Reinterprets the CNameAndState pointer as a RegistryString pointer at the same address; no
    /// memory is read or written.
    /// </summary>
    internal static unsafe NativeCppLayouts.RegistryString* ToEgPointer(CNameAndState* b)
        {
              return (NativeCppLayouts.RegistryString*) b;
        }

    /// <summary>
    /// Reads the 8-byte value at offset 0 of the record and returns it as a NativeBlock24 pointer.
    /// The Read...Pointer helpers below follow the same pattern, so each one depends on the
    /// record's first field being a 64-bit pointer. A zero field comes back as null.
    /// </summary>
    internal static unsafe NativeCppLayouts.NativeBlock24* ReadAfoPointer(NativeCppLayouts.NativeRecord118* b)
        {
              return (NativeCppLayouts.NativeBlock24*) *(long*) b;
        }

    /// <summary>
    /// Returns the record's own address typed as the address of an interface pointer, so a caller
    /// can pass it where a pointer-to-pointer is filled in. Whatever is stored through it lands in
    /// the same 8 bytes that ReadAfoPointer reads.
    /// </summary>
    internal static unsafe IEnumAModelIcon** ToEnumIconPointerPointer(NativeCppLayouts.NativeRecord118* b)
        {
              return  (IEnumAModelIcon**) b;
        }

    /// <summary>
    /// Zeroes the first 8 bytes of the record and returns the same pointer so the call can be
    /// chained. The Clear...Pointer helpers below do the same for their own record types. The
    /// previous value is overwritten with no call made on it.
    /// </summary>
    internal static unsafe NativeCppLayouts.NativeRecord035* ClearAfmPointer(NativeCppLayouts.NativeRecord035* b)
        {
              *(long*) b = 0;
              return b;
        }

    /// <summary>
    /// Same offset-0 read as above; here the stored value is returned as an IEnumAModel interface
    /// pointer.
    /// </summary>
    internal static unsafe IEnumAModel* ReadEnumModelPointer(NativeCppLayouts.NativeRecord117* b)
        {
              return (IEnumAModel*) *(long*) b;
        }

    internal static unsafe NativeCppLayouts.NativeBlock11* ReadAfqPointer(NativeCppLayouts.NativeRecord102* b)
        {
              return (NativeCppLayouts.NativeBlock11*) *(long*) b;
        }

    internal static unsafe NativeCppLayouts.afs* ReadAfsPointer(NativeCppLayouts.NativeRecord071* b)
        {
              return (NativeCppLayouts.afs*) *(long*) b;
        }

    /// <summary>
    /// Reads the same 8 bytes that ReadAfsPointer reads from the same record type, only typed as
    /// IAModelTemplate, so both views see whatever single value is stored there.
    /// </summary>
    internal static unsafe IAModelTemplate* ReadModelTemplatePointer(NativeCppLayouts.NativeRecord071* b)
        {
              return (IAModelTemplate*) *(long*) b;
        }

    internal static unsafe NativeCppLayouts.NativeBlock14* ReadAfuPointer(NativeCppLayouts.NativeRecord105* b)
        {
              return (NativeCppLayouts.NativeBlock14*) *(long*) b;
        }

    internal static unsafe NativeCppLayouts.NativeRecord023* ClearAfjPointer(NativeCppLayouts.NativeRecord023* b)
        {
              *(long*) b = 0;
              return b;
        }

    internal static unsafe NativeCppLayouts.NativeBlock13* ReadAfwPointer(NativeCppLayouts.NativeRecord104* b)
        {
              return (NativeCppLayouts.NativeBlock13*) *(long*) b;
        }

    /// <summary>
    /// Like the other To...PointerPointer helpers, this gives no copy: a write through the result
    /// changes the record's first field directly.
    /// </summary>
    internal static unsafe IAUserModelType2** ToUserModelType2PointerPointer(NativeCppLayouts.NativeRecord104* b)
        {
              return  (IAUserModelType2**) b;
        }

    internal static unsafe NativeCppLayouts.NativeBlock25* ReadAfyPointer(NativeCppLayouts.NativeRecord119* b)
        {
              return (NativeCppLayouts.NativeBlock25*) *(long*) b;
        }

    internal static unsafe IEnumAModelType** ToEnumModelTypePointerPointer(NativeCppLayouts.NativeRecord119* b)
        {
              return (IEnumAModelType**) b;
        }

    internal static unsafe NativeCppLayouts.aga* ReadAgaPointer(NativeCppLayouts.NativeRecord065* b)
        {
              return (NativeCppLayouts.aga*) *(long*) b;
        }

    internal static unsafe IAEditModelIcons** ToEditModelIconsPointerPointer(NativeCppLayouts.NativeRecord065* b)
        {
              return (IAEditModelIcons**) b;
        }

    internal static unsafe NativeCppLayouts.agc* ReadAgcPointer(NativeCppLayouts.NativeRecord068* b)
        {
              return (NativeCppLayouts.agc*) *(long*) b;
        }

    internal static unsafe IAModelConfiguration** ToModelConfigurationPointerPointer(NativeCppLayouts.NativeRecord068* b)
        {
              return (IAModelConfiguration**) b;
        }

    /// <summary>
    /// Reads the slot that ToModelConfigurationPointerPointer exposes, so a value written through
    /// that pointer-to-pointer is what this returns.
    /// </summary>
    internal static unsafe IAModelConfiguration* ReadModelConfigurationPointer(NativeCppLayouts.NativeRecord068* b)
        {
              return (IAModelConfiguration*) *(long*) b;
        }

    internal static unsafe NativeCppLayouts.age* ReadAgePointer(NativeCppLayouts.NativeRecord063* b)
        {
              return (NativeCppLayouts.age*) *(long*) b;
        }

    internal static unsafe IAEditCategories** ToEditCategoriesPointerPointer(NativeCppLayouts.NativeRecord063* b)
        {
              return (IAEditCategories**) b;
        }

    internal static unsafe NativeCppLayouts.NativeBlock15* ReadAggPointer(NativeCppLayouts.NativeRecord106* b)
        {
              return (NativeCppLayouts.NativeBlock15*) *(long*) b;
        }

    internal static unsafe IAUserModelTypePrivate** ToUserModelTypePrivatePointerPointer(NativeCppLayouts.NativeRecord106* b)
        {
              return (IAUserModelTypePrivate**) b;
        }

    internal static unsafe NativeCppLayouts.agi* ReadAgiPointer(NativeCppLayouts.NativeRecord073* b)
        {
              return (NativeCppLayouts.agi*) *(long*) b;
        }

    internal static unsafe IAOrderedCollection** ToOrderedCollectionPointerPointer(NativeCppLayouts.NativeRecord073* b)
        {
              return (IAOrderedCollection**) b;
        }

    internal static unsafe NativeCppLayouts.agk* ReadAgkPointer(NativeCppLayouts.NativeRecord061* b)
        {
              return (NativeCppLayouts.agk*) *(long*) b;
        }

    internal static unsafe IACategory** ToCategoryPointerPointer(NativeCppLayouts.NativeRecord061* b)
        {
              return (IACategory**) b;
        }

    internal static unsafe NativeCppLayouts.NativeBlock35* ReadAgmPointer(NativeCppLayouts.NativeRecord132* b)
        {
              return (NativeCppLayouts.NativeBlock35*) *(long*) b;
        }

    internal static unsafe IPersistStorage** ToPersistStoragePointerPointer(NativeCppLayouts.NativeRecord132* b)
        {
              return (IPersistStorage**) b;
        }

    internal static unsafe NativeCppLayouts.NativeBlock12* ReadAgoPointer(NativeCppLayouts.NativeRecord103* b)
        {
              return (NativeCppLayouts.NativeBlock12*) *(long*) b;
        }

    internal static unsafe IAUserModelLibrary** ToUserModelLibraryPointerPointer(NativeCppLayouts.NativeRecord103* b)
        {
              return (IAUserModelLibrary**) b;
        }

    /// <summary>
    /// Reads the same slot that ToUserModelLibraryPointerPointer exposes for writing.
    /// </summary>
    internal static unsafe IAUserModelLibrary* ReadUserModelLibraryPointer(NativeCppLayouts.NativeRecord103* b)
        {
              return (IAUserModelLibrary*) *(long*) b;
        }

    internal static unsafe NativeCppLayouts.agq* ReadAgqPointer(NativeCppLayouts.NativeRecord069* b)
        {
              return (NativeCppLayouts.agq*) *(long*) b;
        }

    internal static unsafe IAModelIcon** ToModelIconPointerPointer(NativeCppLayouts.NativeRecord069* b)
        {
              return (IAModelIcon**) b;
        }

    internal static unsafe IAModelIcon* ReadModelIconPointer(NativeCppLayouts.NativeRecord069* b)
        {
              return (IAModelIcon*) *(long*) b;
        }

    internal static unsafe NativeCppLayouts.NativeRecord118* ClearAfnPointer(NativeCppLayouts.NativeRecord118* b)
        {
              *(long*) b = 0;
              return b;
        }

    internal static unsafe NativeCppLayouts.NativeRecord105* ClearAftPointer(NativeCppLayouts.NativeRecord105* b)
        {
             *(long*) b = 0;
             return b;
        }

    /// <summary>
    /// Exchanges the 8-byte pointer fields of two records through a temporary. No reference
    /// counting or other call is made, so each pointer simply moves with its value. If b and other
    /// are the same address, the value ends up unchanged.
    /// </summary>
    internal static unsafe void SwapModelConfigurations(NativeCppLayouts.NativeRecord068* b, NativeCppLayouts.NativeRecord068* other)
        {
              IAModelConfiguration* i = (IAModelConfiguration*) *((long*) b);
              *(long*) b = *((long*) other);
              *(long*) other = (long) i;
        }

    /// <summary>
    /// Same three-step exchange as SwapModelConfigurations, applied to model icon records.
    /// </summary>
    internal static unsafe void SwapModelIcons(NativeCppLayouts.NativeRecord069* b, NativeCppLayouts.NativeRecord069* other)
        {
             IAModelIcon* i = (IAModelIcon*) *(long*) b;
             *(long*) b = *(long*) other;
             *(long*) other = (long) i;
        }

    /// <summary>
    /// Passes the driver straight to qjt; nothing else happens here.
    /// </summary>
    internal static unsafe void ReleaseDispatchDriver(COleDispatchDriver* b)
    {
         qjt(b);
    }

    /// <summary>
    /// Reinterprets a CRect as a tagRECT at the same address, so code using the result reads the
    /// CRect's bytes with the tagRECT layout.
    /// </summary>
    internal static unsafe tagRECT* ToRectStructPointer(CRect* b)
     {
           return  (tagRECT*) b;
     }

    internal static unsafe sbyte* _tcstok(
        sbyte* _String,
        sbyte* _Delimiters
    )
    {
        // The sbyte strings are reinterpreted as byte strings for _mbstok, which keeps its
        // position between calls. To tokenize one string, pass it once, then pass null until null
        // comes back.
        return  (sbyte*) _mbstok((byte*) _String, (byte*) _Delimiters);
    }

    internal static unsafe sbyte* FindSubstring(
    sbyte* _String,
    sbyte* _SubString)
    {
        // Delegates to tdw with both strings unchanged and returns its result as is.
        return tdw(_String,_SubString);
    }

    internal static unsafe int MultiplyUnsignedChecked(
    uint* piResult,
    uint iLeft,
    uint iRight)
    {
        // The product of two 32-bit values is formed in 64 bits, where it cannot wrap. For
        // example, 65536 * 65536 = 4294967296 is rejected, while 65535 * 65537 = 4294967295 still
        // fits.
        ulong value = (ulong) iLeft * (ulong) iRight;
        // 4294967295 is uint.MaxValue; only products up to it are written to *piResult.
        if (value <= 4294967295L)
        {
            *piResult = (uint) value;
            return 0;
        }
        // On overflow *piResult is left untouched and this negative code is returned.
        // MultiplyUlongChecked, AddIntChecked and AddUintChecked return the same value, so callers
        // can test all of them by comparing against 0.
        return -2147024362;
    }

    internal static unsafe void RaiseNativeException(uint dwExceptionCode, uint dwExceptionFlags)
    {
         // Raises the exception with no arguments: both the argument count and the argument array
         // are passed as zero.
         RaiseException(dwExceptionCode, dwExceptionFlags, 0, 0);
    }

    /// <summary>
    /// Empty body: the critical section is not touched here. InitCriticalSection is the member that
    /// passes one to qkf.
    /// </summary>
    internal static unsafe void InitCriticalSectionNoop(NativeCppLayouts.CComCriticalSection* b)
    {
    }

    internal static unsafe int InitCriticalSection(NativeCppLayouts.CComCriticalSection* b)
    {
          // num starts at 0, which is what is returned when qkf gives a nonzero result.
          int num = 0;
          // The critical section is reinterpreted as _RTL_CRITICAL_SECTION and passed with two
          // zero arguments; a return of 0 is treated as failure.
          if (qkf((_RTL_CRITICAL_SECTION*) b, 0u, 0u) == 0)
          {
              uint lastError = GetLastError();
              uint result;
              // Values whose signed form is 0 or negative are returned unchanged, so a zero last
              // error gives 0 and an error with the high bit set passes through as is.
              if ((int) lastError <= 0)
              {
                  result = lastError;
              }
              else
              {
                  // Positive errors keep their low 16 bits and have 0x80070000 ORed in, which
                  // makes the result negative. For example, a last error of 8 becomes 0x80070008,
                  // and 0x12345 becomes 0x80072345.
                  result = (lastError & 65535u) | 2147942400u;
              }

              num = (int) result;
          }
          return num;
    }

    internal static unsafe int DeleteCriticalSectionWrapper(NativeCppLayouts.CComCriticalSection* b)
    {
          DeleteCriticalSection((_RTL_CRITICAL_SECTION*) b);
          // Reports 0 in every case, because DeleteCriticalSection returns nothing to check.
          return 0;
    }

    /// <summary>
    /// Stores the manager pointer in the first 8 bytes of the nil-string data, overwriting whatever
    /// was there.
    /// </summary>
    internal static unsafe void SetStringManager(NativeCppLayouts.CNilStringData* b, NativeCppLayouts.IAtlStringMgr* pMgr)
    {
         *(long*) b = (long) pMgr;
    }

    /// <summary>
    /// Copies the 8-byte span value from span into b and returns b; assigning a span to itself
    /// leaves it unchanged.
    /// </summary>
    internal static unsafe NativeCppLayouts.CFileTimeSpan* AssignFileTimeSpan(NativeCppLayouts.CFileTimeSpan* b, NativeCppLayouts.CFileTimeSpan* span)
    {
         *(long*) b = *(long*) span;
         return b;
    }

   /// <summary>
   /// Returns 0 and does nothing else.
   /// </summary>
   internal static int _AfxInitManaged()
    {
        return 0;
    }

    /// <summary>
    /// Returns b with nothing copied from dcSrc, so the destination keeps its earlier contents.
    /// </summary>
    internal static unsafe CDumpContext* CopyDumpContext(CDumpContext* b, CDumpContext* dcSrc)
    {
          return b;
    }

    /// <summary>
    /// Moves the handle from h to b: afterwards h holds 0 and b holds h's old value. Any handle b
    /// held before is overwritten with no call made on it.
    /// </summary>
    internal static unsafe NativeCppLayouts.CHandle* MoveHandle(NativeCppLayouts.CHandle* b, NativeCppLayouts.CHandle* h)
     {
           // The source is read before it is zeroed. This order also keeps the handle when b and h
           // are the same address, because the final store writes it back.
           void* i = (void*) *(long*) h;
           *(long*) h = 0;
           *(long*) b = (long) i;
           return b;
   }

    /// <summary>
    /// Overwrites the stored handle with h; nothing is done with the previous value.
    /// </summary>
    internal static unsafe void SetHandleValue(NativeCppLayouts.CHandle* b, void* h)
    {
         *(long*) b = (long) h;
    }

    /// <summary>
    /// Hands the stored handle to the caller and leaves 0 in its place, so a second call returns 0.
    /// </summary>
    internal static unsafe void* DetachHandle(NativeCppLayouts.CHandle* b)
    {
          long i = *(long*) b;
          *(long*) b = 0;
          return (void*) i;
    }

    /// <summary>
    /// Returns b unchanged.
    /// </summary>
    internal static unsafe NativeCppLayouts.CAtlReleaseManagedClassFactories* ReturnReleaseFactories(NativeCppLayouts.CAtlReleaseManagedClassFactories* b)
    {
         return b;
    }

    internal static unsafe void RegisterAtexitCallback()
    {
        // Takes the address of the static method ozz as an unmanaged function pointer and hands it
        // to _atexit_m.
        delegate*<void> pfnRelease = &ozz;
        _atexit_m(pfnRelease);
    }

    internal static unsafe NativeCppLayouts.IAtlStringMgr* AsStringManagerInterface(NativeCppLayouts.CAtlStringMgr* b)
    {
        // Reinterprets the CAtlStringMgr pointer as its IAtlStringMgr view at the same address,
        // with no offset applied.
        return  (NativeCppLayouts.IAtlStringMgr*) b;
    }

    internal static void NoOpStringMgrInit()
    {
    }

    /// <summary>
    /// Does nothing with b.
    /// </summary>
    internal static unsafe void ReleaseStringManagerNoop(NativeCppLayouts.CAtlStringMgr* b)
    {
    }

    internal static unsafe NativeCppLayouts.ATLImplementationDetails.CAtlStringMgrStaticInitializer* InitializeStaticStringMgr(
    NativeCppLayouts.ATLImplementationDetails.CAtlStringMgrStaticInitializer* b)
    {
              // paf runs on every construction, and the same pointer is returned.
              paf();
              return b;
    }

    internal static unsafe void EnsureStaticInitialized()
    {
        // Makes the same paf call that InitializeStaticStringMgr makes, without needing an
        // initializer object.
        paf();
    }

    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* b)
    {
        // Delegates to __ExceptionPtrDestroy; b is not touched here otherwise.
        __ExceptionPtrDestroy(b);
    }

    internal static unsafe std.exception_ptr* CopyExceptionPtr(std.exception_ptr* b, std.exception_ptr* _Rhs)
    {
        // Passes b and _Rhs to __ExceptionPtrCopy in that order, then returns b for chaining.
        __ExceptionPtrCopy(b, _Rhs);
        return b;
    }

    /// <summary>
    /// Zeroes the first 8 bytes of b and ignores other, so nothing is carried over from the source
    /// container base.
    /// </summary>
    internal static unsafe std._Container_base12* ResetContainerBase(std._Container_base12* b, std._Container_base12* other)
    {
         *(long*) b = 0;
         return b;
    }

    internal static unsafe void AttachIteratorToContainer(std._Iterator_base12* b, std._Container_base12* _Parent)
    {
          // With a null parent nothing is written and b keeps its value. Otherwise the first 8
          // bytes of b take a copy of the parent's first 8 bytes.
          if (_Parent != null)
          {
            *(long*) b = *(long*) _Parent;
          }
    }

    /// <summary>
    /// Returns b untouched and ignores pszCategoryName. Every ApplyCategoryName variant below,
    /// through ApplyCategoryNameAmc, does the same for its own type.
    /// </summary>
    internal static unsafe NativeCppLayouts.akk* ApplyCategoryNameAkk(NativeCppLayouts.akk* b, sbyte* pszCategoryName)
        {
              return b;
        }

    internal static unsafe NativeCppLayouts.akm* ApplyCategoryNameAkm(NativeCppLayouts.akm* b, sbyte* pszCategoryName)
        {
             return b;
        }

    internal static unsafe NativeCppLayouts.ako* ApplyCategoryNameAko(NativeCppLayouts.ako* b, sbyte* pszCategoryName)
        {
              return b;
        }

    internal static unsafe NativeCppLayouts.akq* ApplyCategoryNameAkq(NativeCppLayouts.akq* b, sbyte* pszCategoryName)
        {
              return b;
        }

    internal static unsafe NativeCppLayouts.aks* ApplyCategoryNameAks(NativeCppLayouts.aks* b, sbyte* pszCategoryName)
        {
              return b;
        }

    internal static unsafe NativeCppLayouts.aku* ApplyCategoryNameAku(NativeCppLayouts.aku* b, sbyte* pszCategoryName)
        {
              return b;
        }

    internal static unsafe NativeCppLayouts.akw* ApplyCategoryNameAkw(NativeCppLayouts.akw* b, sbyte* pszCategoryName)
        {
              return b;
        }

    internal static unsafe NativeCppLayouts.aky* ApplyCategoryNameAky(NativeCppLayouts.aky* b, sbyte* pszCategoryName)
        {
              return b;
        }

    internal static unsafe NativeCppLayouts.ala* ApplyCategoryNameAla(NativeCppLayouts.ala* b, sbyte* pszCategoryName)
        {
              return b;
        }

    internal static unsafe NativeCppLayouts.alc* ApplyCategoryNameAlc(NativeCppLayouts.alc* b, sbyte* pszCategoryName)
        {
              return b;
        }

    internal static unsafe NativeCppLayouts.ale* ApplyCategoryNameAle(NativeCppLayouts.ale* b, sbyte* pszCategoryName)
        {
              return b;
        }

    internal static unsafe NativeCppLayouts.alg* ApplyCategoryNameAlg(NativeCppLayouts.alg* b, sbyte* pszCategoryName)
        {
               return b;
        }

    internal static unsafe NativeCppLayouts.ali* ApplyCategoryNameAli(NativeCppLayouts.ali* b, sbyte* pszCategoryName)
        {
             return b;
        }

    internal static unsafe NativeCppLayouts.alk* ApplyCategoryNameAlk(NativeCppLayouts.alk* b, sbyte* pszCategoryName)
        {
              return b;
        }

    internal static unsafe NativeCppLayouts.alm* ApplyCategoryNameAlm(NativeCppLayouts.alm* b, sbyte* pszCategoryName)
        {
             return b;
        }

    internal static unsafe NativeCppLayouts.alo* ApplyCategoryNameAlo(NativeCppLayouts.alo* b, sbyte* pszCategoryName)
        {
             return b;
        }

    internal static unsafe NativeCppLayouts.alq* ApplyCategoryNameAlq(NativeCppLayouts.alq* b, sbyte* pszCategoryName)
        {
              return b;
        }

    internal static unsafe NativeCppLayouts.als* ApplyCategoryNameAls(NativeCppLayouts.als* b, sbyte* pszCategoryName)
        {
             return b;
        }

    internal static unsafe NativeCppLayouts.alu* ApplyCategoryNameAlu(NativeCppLayouts.alu* b, sbyte* pszCategoryName)
        {
              return b;
        }

    internal static unsafe NativeCppLayouts.alw* ApplyCategoryNameAlw(NativeCppLayouts.alw* b, sbyte* pszCategoryName)
        {
              return b;
        }

    internal static unsafe NativeCppLayouts.aly* ApplyCategoryNameAly(NativeCppLayouts.aly* b, sbyte* pszCategoryName)
        {
             return b;
        }

    internal static unsafe NativeCppLayouts.ama* ApplyCategoryNameAma(NativeCppLayouts.ama* b, sbyte* pszCategoryName)
        {
              return b;
        }

    internal static unsafe NativeCppLayouts.amc* ApplyCategoryNameAmc(NativeCppLayouts.amc* b, sbyte* pszCategoryName)
        {
              return b;
        }

    /// <summary>
    /// Multiplies two 64-bit values and writes the product only when it fits; otherwise it returns
    /// the shared overflow code.
    /// </summary>
    internal static unsafe int MultiplyUlongChecked(
    ulong* ptResult,
    ulong tLeft,
    ulong tRight)
    {
         // A zero left operand is handled first: the product is 0, and the division in the next
         // test would otherwise divide by zero.
         if (tLeft == 0L)
         {
             *ptResult = 0;
             return 0;
         }
           // 18446744073709551615 is ulong.MaxValue, and dividing it by tLeft gives the largest
           // tRight that still fits. For tLeft = 4294967296 that bound is 4294967295, so tRight =
           // 4294967296 is rejected and tRight = 4294967295 gives 18446744069414584320.
           if (18446744073709551615L / tLeft < tRight)
           {
               return -2147024362;
           }
           *ptResult = tLeft * tRight;
           return 0;
    }

    internal static unsafe int AddIntChecked(
    int* ptResult,
    int tLeft,
    int tRight)
    {
        // The sum is formed in 64 bits, so it cannot wrap. For example, with tLeft = 2147483640,
        // tRight = 7 gives 2147483647 and tRight = 8 is rejected; -1 + 2 gives 1. On failure,
        // *ptResult is left unchanged.
        if ((long)tLeft + tRight > 2147483647 || (long)tLeft + tRight < -2147483648)
        {
            return -2147024362;
        }
        *ptResult = tLeft + tRight;
        return 0;
    }

    internal static unsafe void DestroyAkdObject(NativeCppLayouts.akd* b)
     {
        // Passes the object to pbb; the object is not otherwise touched here.
        pbb(b);
     }

    internal static int AlignUp(int n, uint nAlign)
  {
      // Because + binds tighter than &, this is (n + nAlign - 1) & ~(nAlign - 1). For n = 13 and
      // nAlign = 8, 20 & ~7 = 16, and n = 16 stays 16. The mask rounds correctly only when nAlign
      // is a power of two, and nAlign = 0 gives 0 for any n.
      return n + (int) nAlign - 1 & ~((int) nAlign - 1);
  }

    internal static unsafe int AddUintChecked(
     uint* ptResult,
     uint tLeft,
     uint tRight)
    {
        // Subtracting first avoids forming a sum that could wrap. With tLeft = 4294967290 the room
        // left is 5, so tRight = 5 gives 4294967295, and tRight = 6 is rejected with *ptResult
        // unchanged.
        if (4294967295u - tLeft < tRight)
        {
            return -2147024362;
        }
        *ptResult = tLeft + tRight;
        return 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessString(ltstr* b, std.SizeProvider* s1, std.SizeProvider* s2)
    {
          // True only when pfk returns a negative value for s1 against s2; b is not read. The byte
          // round trip yields a 0 or 1 for the one-byte marshaled bool.
          return ((byte) (pfk(s1, s2) < 0 ? 1 : 0) != 0);
    }

    /// <summary>
    /// Calls pcn on the node, then frees its 48 bytes only when bit 0 of flags is set; other bits
    /// are ignored. The pointer is returned in either case.
    /// </summary>
    internal static unsafe void* DeleteNode(Node* b, uint flags)
    {
        pcn(b);
        if ((flags & 1) != 0)
        {
            delete(b, 0x30L);
        }
        return  b;
    }

    internal static unsafe void ReleasePackPropDLLHandle()
    {
        // jdu is set to null after FreeLibrary, so a later call finds null and does nothing
        // instead of freeing the same module handle again.
        if (jdu != null)
        {
              FreeLibrary(jdu);
              jdu = null;
        }
    }

    internal static unsafe NativeCppLayouts.NativeBlock44* ReadArxPointer(NativeCppLayouts.arw* b)
     {
              return (NativeCppLayouts.NativeBlock44*) *(long*) b;
     }

    /// <summary>
    /// Exposes the slot that ReadArxPointer reads, typed for receiving an IXMLDOMNamedNodeMap
    /// pointer.
    /// </summary>
    internal static unsafe IXMLDOMNamedNodeMap** ToNamedNodeMapPointerPointer(NativeCppLayouts.arw* b)
    {
          return  (IXMLDOMNamedNodeMap**) b;
    }

    internal static unsafe NativeCppLayouts.NativeRecord058* ClearArvPointer(NativeCppLayouts.NativeRecord058* b)
    {
        *(long*) b = 0;
        return b;
    }

    /// <summary>
    /// Offset-0 read of the record's pointer, returned as an IErrorLog interface.
    /// </summary>
    internal static unsafe IErrorLog* ReadErrorLogPointer(NativeCppLayouts.NativeRecord122* b)
    {
          return (IErrorLog*) *(long*) b;
    }

    internal static unsafe NativeCppLayouts.NativeRecord039* ClearAruPointer(NativeCppLayouts.NativeRecord039* b)
    {
        *(long*) b = 0;
        return b;
    }

    internal static unsafe NativeCppLayouts.NativeBlock37* ReadArzPointer(NativeCppLayouts.NativeRecord134* b)
    {
        return (NativeCppLayouts.NativeBlock37*) *(long*) b;
    }

    internal static unsafe NativeCppLayouts.NativeBlock26* ReadAsbPointer(NativeCppLayouts.NativeRecord120* b)
     {
              return (NativeCppLayouts.NativeBlock26*) *(long*) b;
     }

    /// <summary>
    /// ToEnumVariantPointerPointer and ReadEnumVariantPointer work on the same 8 bytes as
    /// ReadAsbPointer: one exposes the slot for writing, the others read it under different types.
    /// </summary>
    internal static unsafe IEnumVARIANT** ToEnumVariantPointerPointer(NativeCppLayouts.NativeRecord120* b)
        {
             return (IEnumVARIANT**) b;
        }

    internal static unsafe IEnumVARIANT* ReadEnumVariantPointer(NativeCppLayouts.NativeRecord120* b)
        {
              return (IEnumVARIANT*) *(long*) b;
        }

 [return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsNullWv(NativeCppLayouts.wv* b)
     {
           // True when the first 8 bytes are zero. IsNullWm, IsNullWj and IsNullNz make the same
           // test on their own types.
           return *(long*) b == 0L ? true : false;
     }

 [return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsNullWm(NativeCppLayouts.wm* b)
     {
           return *(long*) b == 0L ? true : false;
     }

    internal static unsafe void AssignPyValue(std.py* b, NativeCppLayouts.RegistryString* _Val)
     {
            pej(b, _Val);
     }

 [return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsNullWj(NativeCppLayouts.wj* b)
     {
           return *(long*) b == 0L ? true : false;
     }

        internal static unsafe IXMLDOMDocument** ToDocumentPointerPointer(
        NativeCppLayouts.wj* b)
        {
              // Exposes the same slot that IsNullWj tests, so a document pointer written through
              // the result turns IsNullWj false.
              return  (IXMLDOMDocument**) b;
        }

     /// <summary>
     /// Treats the first 8 bytes of b as a GCHandle value made by AllocateGcHandle and returns its
     /// target cast to StreamSummaryPageWrapper. A null target comes back as null, a target of
     /// another type makes the cast throw, and a zero field makes the GCHandle conversion throw.
     /// </summary>
     [System.Security.SecuritySafeCritical]
    internal static unsafe BelneLia.LanroVex.UnmanagedWrapper.StreamSummaryPageWrapper GetStreamSummaryPageWrapper2(yl* b)
     {
            nint addr = new System.IntPtr(*(long*) b);
            return (BelneLia.LanroVex.UnmanagedWrapper.StreamSummaryPageWrapper) ((System.Runtime.InteropServices.GCHandle) addr).Target;
     }

     /// <summary>
     /// Changes the target of the handle already stored in b instead of allocating a new one, so
     /// AllocateGcHandle must have run on b first. The handle value in b is left unchanged.
     /// </summary>
     [System.Diagnostics.DebuggerStepThrough]
     [System.Security.SecurityCritical]
     internal static unsafe yl* SetStreamSummaryPageWrapper(yl* b, BelneLia.LanroVex.UnmanagedWrapper.StreamSummaryPageWrapper t)
     {
           nint addr = new System.IntPtr(*(long*) b);
           System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) addr;
           handle.Target = t;
           return b;
     }

     /// <summary>
     /// Allocates a GCHandle with a null target and stores its value in the first 8 bytes of b,
     /// overwriting any earlier value there. SetStreamSummaryPageWrapper later sets the target
     /// through this handle.
     /// </summary>
     [System.Security.SecuritySafeCritical]
     [System.Diagnostics.DebuggerStepThrough]
     internal static unsafe yl* AllocateGcHandle(yl* b)
     {
           IntPtr ptr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc((object) null);
           *(long*) b = (long) ptr.ToPointer();
           return b;
     }

     internal static unsafe std.NativeAllocTag* GetNodeValuePointer(std.NativeStringView* b)
     {
             // The head's first 8 bytes hold a node address, and the value sits 32 bytes into that
             // node; a node at 0x1000 gives 0x1020. The other GetNodeValue helpers use the same
             // 32-byte offset on their node types.
             return (std.NativeAllocTag*) ((*(long*) b) + 32);
     }

     internal static unsafe std.zu* GetNodeValueYo(std.NativeStreamBuffer* b)
     {
            return (std.zu*) ((*(long*) b) + 32);
     }

     internal static unsafe std.NativeStreamBuffer* InsertNodeYp(std.yp* b, std.NativeStreamBuffer* h, std.xz _Where, std.zu* _Val)
     {
            // A default _Not_a_node_tag is passed to pie along with the other arguments, and h is
            // returned so the caller gets back its own result slot.
            std._Not_a_node_tag tag = default;
            pie(b, h, _Where, _Val, tag);
            return h;
     }

     internal static unsafe std.NativeNodeTag* GetNodeValueYq(std.NativeLocaleFacet* b)
     {
               return (std.NativeNodeTag*) ((*(long*) b) + 32);
     }

     internal static unsafe std.NativeLocaleFacet* InsertNodeYr(std.NativeListBase* b, std.NativeLocaleFacet* h, std.ya _Where, std.NativeNodeTag* _Val)
     {
             // Same pattern as InsertNodeYp, here going through pig.
             std._Not_a_node_tag tag = default;
             pig(b, h, _Where, _Val, tag);
             return h;
     }

     [return: MarshalAs(UnmanagedType.U1)]
     internal static unsafe bool IsNullNz(NativeCppLayouts.NativeRecord077* b)
     {
           return *(long*) b == 0L ? true : false;
     }

     /// <summary>
     /// Reads the same field that IsNullNz tests, so a zero field returns a null interface pointer.
     /// </summary>
     internal static unsafe IAPServer2* ReadAPServerPointer(NativeCppLayouts.NativeRecord077* b)
     {
           return (IAPServer2*) *(long*) b;
     }

     /// <summary>
     /// The returned string pointer is whatever the first field of the asc record holds; nothing is
     /// copied.
     /// </summary>
     internal static unsafe sbyte* ReadAscStringPointer(NativeCppLayouts.asc* b)
     {
           return (sbyte*) *(long*) b;
     }

    /// <summary>
    /// Identity helper: this one and the other Forward members below return their argument as is.
    /// </summary>
    internal static unsafe std.NativeNodeTag* ForwardZw2(std.NativeNodeTag* _Val)
    {
        return _Val;
    }

    internal static unsafe std.zu* ForwardZu2(std.zu* _Val)
    {
        return _Val;
    }

    internal static unsafe std.NativeAllocTag* ForwardZs2(std.NativeAllocTag* _Val)
    {
        return _Val;
    }

    internal static unsafe NativeCppLayouts.arw* ClearArwPointer(NativeCppLayouts.arw* b)
    {
        *(long*) b = 0;
        return b;
    }

    internal static unsafe NativeCppLayouts.NativeRecord122* ClearAryPointer(NativeCppLayouts.NativeRecord122* b)
    {
        *(long*) b = 0;
        return b;
    }

    /// <summary>
    /// Returns b and ignores _Al.
    /// </summary>
    internal static unsafe std.sr* ReturnAllocatorSr(std.sr* b, std.sr* _Al)
    {
        return b;
    }

    /// <summary>
    /// Empty: nothing is taken from _Al.
    /// </summary>
    internal static unsafe void NoOpAllocatorAssign(std.sq* b, std.sr* _Al)
    {
    }

     internal static unsafe std.NativeAllocTag* GetNodeValueYm(std.NativeStringView* b)
     {
               return (std.NativeAllocTag*) ((*(long*) b) + 32);
     }

     /// <summary>
     /// Reinterprets the tree head as its ltstr view at the same address, with no offset.
     /// </summary>
     internal static unsafe ltstr* ToLtstrPointer(std.NativeTreeHead* b)
     {
               return  (ltstr*) b;
     }

     internal static unsafe std.NativeStringView* FindNodeYn(std.NativeTreeBase* b, std.NativeStringView* h, std.SizeProvider* _Keyval)
     {
                *(long*) h = (long) pil(b, _Keyval);
                return h;
     }

     internal static unsafe std.zu* GetNodeValueZu(std.NativeStreamBuffer* b)
     {
              return (std.zu*) (*(long*) b + 32);
     }

     internal static unsafe ltstr* ToLtstrYv(std.NativeSetHead* b)
     {
                return (ltstr*) b;
     }

     internal static unsafe std.NativeStreamBuffer* FindNodeYp(std.yp* b, std.NativeStreamBuffer* h, std.SizeProvider* _Keyval)
     {
                 *(long*) h = (long) pim(b, _Keyval);
                 return h;
     }

     internal static unsafe std.NativeLocaleFacet* ResetNodeYq(std.NativeLocaleFacet* b)
     {
                 // nyz receives the node viewed as std.ze; the same pointer is returned.
                 nyz((std.ze*) b);
                 return b;
     }

     internal static unsafe std.NativeNodeTag* GetNodeValueZwYq(std.NativeLocaleFacet* b)
     {
             return (std.NativeNodeTag*) (*(long*) b + 32);
     }

     internal static unsafe std.zf* ToZfPointer(std.NativeListHead* b)
     {
            return (std.zf*) b;
     }

     internal static unsafe std.yx* ToYxPointer(std.NativeListHead* b)
     {
             return (std.yx*) b;
     }

     internal static unsafe std.NativeLocaleFacet* FindNodeYr(std.NativeListBase* b, std.NativeLocaleFacet* h, int* _Keyval)
     {
             *(long*) h = (long) pin(b, _Keyval);
             return h;
     }

     [return: MarshalAs(UnmanagedType.U1)]
     internal static unsafe bool IsLessInt(std.yx* b, int* _Left, int* _Right)
     {
              // Plain integer less-than on the pointed-to values; b is not read.
              return (byte) (*_Left < *_Right ? 1 : 0) != 0;
     }

     /// <summary>
     /// Empty, so both objects stay as they are.
     /// </summary>
     internal static unsafe void NoOpSwapQr(std.qr* b, std.qr* _Right){}

     internal static unsafe ltstr* ToLtstrZh(std.StdBlock03* b)
     {
              return  (ltstr*) b;
     }

    internal static unsafe std.NativeAllocTag* GetNodeValueXy(std.NativeMapNode* b)
     {
             return (std.NativeAllocTag*) (*(long*) b + 32);
     }

     internal static unsafe std.SizeProvider* ToCuPointer(std.NativeTreeBase* b, std.NativeAllocTag* _Val)
     {
        // Ignores b and reinterprets the stored value as a SizeProvider at the same address, so
        // the comparison helpers read the value starting at its first byte.
        return (std.SizeProvider*) _Val;
     }

     internal static unsafe ltstr* ToLtstrZk(std.StdBlock02* b)
     {
        return (ltstr*) b;
     }

     internal static unsafe std.zu* GetNodeValueXz(std.xz* _Myval2)
     {
                return (std.zu*) ((*(long*) _Myval2) + 32);
     }

     internal static unsafe std.SizeProvider* ToCuFromZu(std.yp* b, std.zu* _Val)
     {
                return (std.SizeProvider*) _Val;
     }

     internal static unsafe std.StdBlock20* ToZoPointer(std.StdBlock30* b)
     {
                return (std.StdBlock20*) b;
     }

     internal static unsafe std.yx* ToYxFromZn(std.StdBlock30* b)
     {
                return  (std.yx*) b;
     }

     internal static unsafe std.zf* ToZfFromZo(std.StdBlock20* b)
     {
                return (std.zf*) b;
     }

     internal static unsafe std.NativeNodeTag* GetNodeValueYa(std.ya* b)
     {
                 return (std.NativeNodeTag*) (*(long*) b + 32);
     }

     internal static unsafe int* ToIntPointer(std.NativeListBase* b, std.NativeNodeTag* _Val)
     {
                // Ignores b and reads the node value as an int at the same address.
                return (int*) _Val;
     }

     /// <summary>
     /// Stores the pointer that phg returns for this head in the head's own first 8 bytes.
     /// ResetPointerYv and ResetPointerYw do the same through phh and phi.
     /// </summary>
     internal static unsafe void ResetPointerYu(std.NativeTreeHead* b)
     {
         *(long*) b = (long) phg(b);
     }

     internal static unsafe void ResetPointerYv(std.NativeSetHead* b)
     {
         *(long*) b = (long) phh(b);
     }

     internal static unsafe void ResetPointerYw(std.NativeListHead* b)
     {
         *(long*) b = (long) phi(b);
     }

     internal static unsafe std.NativeTreeNode* AllocateZaArray(std.zj* b, ulong _Count)
     {
            // Byte size for _Count elements of 88 bytes each; _Count = 10 gives 880.
            ulong g3 = ((_Count) * (88));
            // 209622091746699450 is the largest count whose size still fits in 64 bits
            // (209622091746699450 * 88 = 18446744073709551600). Any larger count gets
            // ulong.MaxValue as its size instead of the wrapped product.
            if ((209622091746699450 < (ulong) _Count))
            {
                    g3 = 18446744073709551615;
            }

            void* t;
            // Sizes of 4096 bytes or more go to laf, smaller nonzero sizes go to @new, and a size
            // of 0 allocates nothing and returns null. For example, _Count = 50 gives 4400 bytes
            // via laf, and _Count = 46 gives 4048 bytes via @new.
            if (g3 >= 0x1000)
                t = laf(g3);
            else if (g3 != 0)
                t = @new(g3);
            else
                t = null;

            return (std.NativeTreeNode*)t;
     }

     internal static unsafe std.NativeSetNode* AllocateZdArray(std.zm* b, ulong _Count)
     {

            // Same scheme with 72-byte elements: 256204778801521550 * 72 = 18446744073709551600 is
            // the largest size that fits.
            ulong g3 = ((_Count) * (72));
            if ((256204778801521550 < (ulong) _Count))
            {
                    g3 = 18446744073709551615;
            }

            void* t;
            // With 72-byte elements the switch to laf comes at 57 elements (4104 bytes); 56
            // elements (4032 bytes) still go to @new.
            if (g3 >= 0x1000)
                t = laf(g3);
            else if (g3 != 0)
                t = @new(g3);
            else
                t = null;

            return (std.NativeSetNode*)t;
    }

     /// <summary>
     /// Same sizing and allocation path as AllocateZdArray, typed for list nodes.
     /// </summary>
     internal static unsafe std.NativeListNode* AllocateZgArray(std.zp* b, ulong _Count)
     {
            ulong g3 = ((_Count) * (72));
            if ((256204778801521550 < (ulong) _Count))
            {
                    g3 = 18446744073709551615;
            }

            void* t;
            if (g3 >= 0x1000)
                t = laf(g3);
            else if (g3 != 0)
                t = @new(g3);
            else
                t = null;

            return (std.NativeListNode*)t;
    }

   internal static unsafe void ConstructAtPointer(std.qs* unused, NativeCppLayouts.RegistryString* _Ptr, NativeCppLayouts.RegistryString* b)
    {
            // Ignores its first argument and passes _Ptr and b to qef in that order.
            qef(_Ptr, b);
    }

  internal static unsafe std.qs* ForwardQs(std.qs* _Arg)
    {
            return _Arg;
    }

    internal static unsafe std.py* ForwardPy(std.py* _Arg)
    {
            return _Arg;
    }

    internal static unsafe std.asg* InsertAsgYd(std.yd* b, std.asg* h, std.SizeProvider* _Keyval)
    {
             // pjo receives h as its result slot, and h is returned after the call; InsertAshYb
             // does the same through pka.
             pjo(b, h, _Keyval);
             return h;
    }

    internal static unsafe std.sm* ForwardSm(std.sm* _Val)
    {
              return _Val;
    }

    internal static unsafe void CopyRangeSm(std.sm* b, std.SizeProvider* _First, std.SizeProvider* _Last)
    {
            std.forward_iterator_tag tag = default;
            // A default forward_iterator_tag is passed so that pjq receives the range together
            // with that tag.
            pjq(b, _First, _Last, tag);
    }

    internal static unsafe std.SizeProvider* CopyRangeToSm(std.sm* b, std.SizeProvider* _First, std.SizeProvider* _Last, std.SizeProvider* _Dest)
    {
               // b is reinterpreted as std.sr for pjt, and pjt's return value is passed back
               // unchanged.
               return  pjt(_First, _Last, _Dest, (std.sr*) b);
    }

    internal static unsafe std.zu* ForwardZuArg(std.zu* _Arg)
    {
              return _Arg;
    }

    internal static unsafe std.NativeNodeTag* ForwardZwArg(std.NativeNodeTag* _Arg)
    {
               return _Arg;
    }

    internal static unsafe std.ash* InsertAshYb(std.yb* b, std.ash* h, int* _Keyval)
    {
               pka(b, h, _Keyval);
               return h;
    }

  internal static unsafe void FreeIfNotFixedBuffer(sbyte* pBuff, sbyte* pszFixedBuffer, int nFixedBufferLength)
    {
            // Only a buffer other than the fixed one is passed to free; when pBuff is the fixed
            // buffer, nothing is freed.
            if (pBuff != pszFixedBuffer)
            {
                free(pBuff);
            }
    }

    internal static unsafe void NoOpSwapSr(std.sr* _Left, std.sr* _Right){}

    internal static unsafe std.SizeProvider* ToCuFromZs(std.NativeAllocTag* _Val)
    {
                return (std.SizeProvider*) _Val;
    }

    internal static unsafe std.SizeProvider* ToCuFromZuValue(std.zu* _Val)
    {
                return (std.SizeProvider*) _Val;
    }

    internal static unsafe int* ToIntFromZw(std.NativeNodeTag* _Val)
    {
               return (int*) _Val;
    }

    /// <summary>
    /// Copies the 8-byte node pointer stored at b into _Ptr; the first argument is not read.
    /// AssignZdPointer and AssignZgPointer do the same for their node types.
    /// </summary>
    internal static unsafe void AssignZaPointer(std.zj* unused, std.NativeTreeNode** _Ptr, std.NativeTreeNode** b)
    {
            *(long*) _Ptr = *(long*) b;
    }

    internal static unsafe void AssignZdPointer(std.zm* unused, std.NativeSetNode** _Ptr, std.NativeSetNode** b)
    {
            *(long*) _Ptr = *(long*) b;
    }

    internal static unsafe void AssignZgPointer(std.zp* unused, std.NativeListNode** _Ptr, std.NativeListNode** b)
    {
            *(long*) _Ptr = *(long*) b;
    }

    /// <summary>
    /// Uses the same bound as AllocateZaArray: counts up to 209622091746699450 give _Count * 88,
    /// and larger counts give ulong.MaxValue, so the wrapped product is never returned. For
    /// example, _Count = 3 gives 264.
    /// </summary>
    internal static ulong ClampZaByteCount(ulong _Count)
    {
        ulong b = _Count * 88;
        ulong result;
        if (209622091746699450L >= _Count)
        {
            result = b;
        }
        else
        {
            result = 18446744073709551615L;
        }
        b = result;
        return b;
    }

    /// <summary>
    /// Uses the bound shared with AllocateZdArray: _Count = 3 gives 216, and any count above
    /// 256204778801521550 gives ulong.MaxValue.
    /// </summary>
    internal static ulong ClampZdByteCount(ulong _Count)
    {
        ulong b = _Count * 72;
        ulong result;
        if (256204778801521550L >= _Count)
        {
            result = b;
        }
        else
        {
            result = 18446744073709551615L;
        }
        b = result;
        return b;
    }

    internal static unsafe std.yz* ToYzPointer(std.NativeTreeHead* b)
    {
                return (std.yz*) b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessCuYn(std.NativeTreeBase* b, std.SizeProvider* _Left, std.SizeProvider* _Right)
    {
                // Same pfk-based test as IsLessString and IsLessCuYp: true only for a negative pfk
                // result, with b not read.
                return (byte) (pfk(_Left, _Right) < 0 ? 1 : 0) != 0;
    }

    internal static unsafe std.xz* ResetXzNode(std.xz* b)
    {
        // pji receives the node viewed as std.zb; ResetYoNode makes the same call on its own type.
        pji((std.zb*) b);
        return b;
    }

    internal static unsafe std.zc* ToZcPointer(std.NativeSetHead* b)
    {
                return (std.zc*) b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessCuYp(std.yp* b, std.SizeProvider* _Left, std.SizeProvider* _Right)
    {
                return (byte) (pfk(_Left, _Right) < 0 ? 1 : 0) != 0;
    }

    internal static unsafe void NoOpYpTag(std.yp* b, std._Not_a_node_tag tag)
    {
    }

    internal static unsafe std.ya* ResetYaNode(std.ya* b)
    {
            // pjj receives the node viewed as std.ze; ResetYqNode makes the same call.
            pjj((std.ze*) b);
            return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessIntYr(std.NativeListBase* b, int* _Left, int* _Right)
    {
                // Integer less-than like IsLessInt; b is not read.
                return (byte) (*_Left < *_Right ? 1 : 0) != 0;
    }

    internal static unsafe void NoOpYrTag(std.NativeListBase* b, std._Not_a_node_tag tag)
    {
    }

    /// <summary>
    /// ToZiPointer and then ToYzFromZi reach the same address as ToYzPointer would, since none of
    /// these casts adds an offset.
    /// </summary>
    internal static unsafe std.StdBlock23* ToZiPointer(std.StdBlock03* b)
    {
                return (std.StdBlock23*) b;
    }

    internal static unsafe std.yz* ToYzFromZi(std.StdBlock23* b)
    {
                return (std.yz*) b;
    }

    internal static unsafe ltstr* ToLtstrYu(std.NativeTreeHead* b)
    {
                return (ltstr*) b;
    }

    internal static unsafe std.StdBlock21* ToZlPointer(std.StdBlock02* b)
    {
                return (std.StdBlock21*) b;
    }

    internal static unsafe std.zc* ToZcFromZl(std.StdBlock21* b)
    {
                return (std.zc*) b;
    }

    internal static unsafe ltstr* ToLtstrYvValue(std.NativeSetHead* b)
    {
                return (ltstr*) b;
    }

    internal static unsafe std.yx* ToYxFromYw(std.NativeListHead* b)
    {
                return (std.yx*) b;
    }

    internal static unsafe ltstr* ToLtstrZhValue(std.StdBlock03* b)
    {
                return (ltstr*) b;
    }

    internal static unsafe ltstr* ToLtstrZkValue(std.StdBlock02* b)
    {
                return (ltstr*) b;
    }

    internal static unsafe std.yx* ToYxFromZnValue(std.StdBlock30* b)
    {
                return (std.yx*) b;
    }

    internal static unsafe int* ForwardIntPointer(int* _Arg)
    {
        {
            return _Arg;
        }
    }

    internal static unsafe sbyte** ForwardSbytePointerPointer(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.qs* ForwardQsValue(std.qs* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Empty: neither pointer is changed.
    /// </summary>
    internal static unsafe void NoOpSwapCuPointers(std.SizeProvider** _First, std.SizeProvider** _Last){}

    internal static unsafe std.sr* ForwardSr(std.sr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.zu* ForwardZuValue(std.zu* _Arg)
    {
            return _Arg;
    }

    internal static unsafe std.NativeNodeTag* ForwardZwAlt(std.NativeNodeTag* _Arg)
    {
            return _Arg;
    }

    internal static unsafe void NoOpSwapSrTagged(std.sr* _Left, std.sr* _Right, std.ct tag){}

    internal static unsafe ltstr* ForwardLtstr(ltstr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.yx* ForwardYx(std.yx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.NativeTreeNode** ForwardZaPointer2(std.NativeTreeNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.NativeSetNode** ForwardZdPointer2(std.NativeSetNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.NativeListNode** ForwardZgPointer2(std.NativeListNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.zj* ForwardZj(std.zj* b)
    {
        return b;
    }

    internal static unsafe std.NativeStreamBuffer* ResetYoNode(std.NativeStreamBuffer* b)
    {
        pji((std.zb*) b);
        return b;
    }

    internal static unsafe std.zm* ForwardZm(std.zm* b)
    {
        return b;
    }

    /// <summary>
    /// Returns the same element bound that AllocateZdArray and ClampZdByteCount use for 72-byte
    /// elements; b is not read. MaxSizeYr, MaxSizeZm and MaxSizeZp return the same number.
    /// </summary>
    internal static ulong MaxSizeYp(std.yp* b)
    {
        return 256204778801521550;
    }

    internal static unsafe std.NativeLocaleFacet* ResetYqNode(std.NativeLocaleFacet* b)
    {
        pjj((std.ze*) b);
        return b;
    }

    internal static unsafe std.zp* ForwardZp(std.zp* b)
    {
        return b;
    }

    internal static ulong MaxSizeYr(std.NativeListBase* b)
    {
        return 256204778801521550;
    }

    internal static ulong MaxSizeZm(std.zm* unused)
    {
        return 256204778801521550;
    }

    internal static unsafe std.zm* ToZmFromYv(std.NativeSetHead* b)
    {
            return (std.zm*) b;
    }

    internal static ulong MaxSizeZp(std.zp* unused)
    {
        return 256204778801521550;
    }

    internal static unsafe std.zp* ToZpFromYw(std.NativeListHead* b)
    {
            return (std.zp*) b;
    }

    internal static unsafe std.zm* ToZmFromZl(std.StdBlock21* b)
    {
                return (std.zm*) b;
    }

    internal static unsafe std.zp* ToZpFromZo(std.StdBlock20* b)
    {
                return (std.zp*) b;
    }

    /// <summary>
    /// Stores the SizeProvider address in the first 8 bytes of b and returns b; AssignAsnThis does
    /// the same.
    /// </summary>
    internal static unsafe std.NativeTerminator* AssignAsnPointer(std.NativeTerminator* b, std.SizeProvider* h)
    {
        *(long*) b = (long) h;
        return b;
    }

    internal static unsafe void NoOpCuPointersTagged(std.SizeProvider** first, std.SizeProvider** last, std.ct tag){}

    internal static unsafe std.NativeSetNode* InsertZdFromYp(std.yp* b, std._Not_a_node_tag tag, std.zu* _Val)
    {
        // The tag is ignored; b is reinterpreted as a NativeSetHead for plx, and plx's result is
        // returned as is.
        return plx((std.NativeSetHead*) b, _Val);
    }

    internal static unsafe std.NativeListNode* InsertZgFromYr(std.NativeListBase* b, std._Not_a_node_tag tag, std.NativeNodeTag* _Val)
    {
        // Same as InsertZdFromYp, with b viewed as a NativeListHead and passed to pma.
        return pma((std.NativeListHead*) b, _Val);
    }

    /// <summary>
    /// Stores the int pointer in the first 8 bytes of b and returns b for chaining.
    /// </summary>
    internal static unsafe std.NativeSizeHolder* AssignAsoPointer(std.NativeSizeHolder* b, int* h)
    {
        *(long*) b = (long) h;
        return b;
    }

    internal static unsafe std.NativeTerminator* AssignAsnThis(std.NativeTerminator* b, std.SizeProvider* _This_arg)
    {
        *(long*) b = (long) _This_arg;
        return b;
    }

    internal static unsafe std.NativeTerminator* ForwardAsn(std.NativeTerminator* _Arg)
    {
        {
            return _Arg;
        }
    }
}
