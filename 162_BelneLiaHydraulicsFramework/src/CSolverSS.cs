namespace BelneLia.Hydraulics.Framework
{
    using System;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.Runtime.InteropServices;
    using System.Collections;

    using Data;

    /// <summary>
    /// This abstract class is used as the standard interface class for external
    /// External solver  plugins within RensaVex must inherit this abstract class.
    ///</summary>
    [Guid("F3481CEB-C428-4255-83FD-65C08A978FD2")]
        abstract public class CSolverSS : CSolver, BelneLia.Hydraulics.Framework.ISolverSS, BelneLia.Hydraulics.Framework.ISolver
    {
        private AssemblyName	mAsmname;
	    private AssemblyBuilder mDynasm;
	    private ModuleBuilder	mDynmod;
	    private MethodBuilder	mDynmethod;
	    private ILGenerator		mGen;
	    private IntPtr			mPtrFunc;
	    private IntPtr			mPtrThis;

	    /// <summary>
	    /// This is automatically invoked from Simulation Environment after the attaching the external library
	    /// (initiate all the required stuff here)HysysAPI.IExtSolverXL
	    /// </summary>
	    public abstract void Initialise(ArrayList Estimates);
	    
	    /// <summary>
	    /// This method used to create callback to the instance of the calling object. Hence after
	    /// solving pressure flow calculations this method will be invoked to return to the 
	    /// object.HysysAPI.IExtSolverXL
	    /// </summary>
	    /// <param name="PtrThis"></param>
	    /// <param name="PtrFunc"></param>
	    virtual public void SetupCallBack(IntPtr PtrThis,IntPtr PtrFunc)
	    {
		    mPtrThis = PtrThis;
		    mPtrFunc = PtrFunc;
		    this.DoCallBack();
	    }


	    /// <summary>
	    /// This method used to create callback to the instance of the calling object. Hence after
	    /// solving pressure flow calculations this method will be invoked to return to the 
	    /// object.HysysAPI.IExtSolverXL
	    /// </summary>
	    virtual public void DoCallBack()
	    {
		    int Func;
		    int ThisPtr;

		    // ToInt32 throws OverflowException on a 64-bit process when the pointer does not fit
		    // in 32 bits. The emitted calli also passes the pointers as 32-bit ints.
		    Func = mPtrFunc.ToInt32(); 
		    ThisPtr = mPtrThis.ToInt32();
		    // A zero pointer in either value skips the callback without raising an error.
		    if (Func == 0 || ThisPtr == 0) return;
		    // The stub is emitted only once, with the pointer values of that first call baked into
		    // its IL. Later SetupCallBack calls with new pointers still call the first target.
		    if (mAsmname == null) 
            {
			    //Define Dynamic Assembly
			    mAsmname = new AssemblyName();
			    mAsmname.Name = "HYSYS CallBack Assembly";
			    mDynasm = AppDomain.CurrentDomain.DefineDynamicAssembly(mAsmname, AssemblyBuilderAccess.Run);
			    mDynmod = mDynasm.DefineDynamicModule("HYSYS CallBack Module");
			    mDynmethod = mDynmod.DefineGlobalMethod("HYSYSCallBack",
				    (MethodAttributes)(MethodAttributes.Static | MethodAttributes.FamANDAssem | MethodAttributes.Family),typeof(void),null);
			    mGen = mDynmethod.GetILGenerator();
			    mGen.Emit(OpCodes.Ldc_I4, ThisPtr);
			    mGen.Emit(OpCodes.Ldc_I4, Func);
                    // Calls the native function with the stdcall convention, passing the host
                    // "this" value as its single int argument.
                    mGen.EmitCalli(OpCodes.Calli, System.Runtime.InteropServices.CallingConvention.StdCall, typeof(void), new Type[] { typeof(int) });
			    mGen.Emit(OpCodes.Ret);
			    mDynmod.CreateGlobalFunctions();
		    }
		    MethodInfo Minfo = mDynmod.GetMethod("HYSYSCallBack");
		    Minfo.Invoke(null,null);
	    }
    }
}
