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
		    IntPtr Func;
		    IntPtr ThisPtr;

		    // The pointers are kept at their native size and passed to the stub as arguments.
		    Func = mPtrFunc; 
		    ThisPtr = mPtrThis;
		    // A zero pointer in either value skips the callback without raising an error.
		    if (Func == IntPtr.Zero || ThisPtr == IntPtr.Zero) return;
		    // The stub is emitted only once; the current pointer values are passed to it on each call.
		    if (mAsmname == null) 
            {
			    //Define Dynamic Assembly
			    mAsmname = new AssemblyName();
			    mAsmname.Name = "HYSYS CallBack Assembly";
			    mDynasm = AppDomain.CurrentDomain.DefineDynamicAssembly(mAsmname, AssemblyBuilderAccess.Run);
			    mDynmod = mDynasm.DefineDynamicModule("HYSYS CallBack Module");
			    mDynmethod = mDynmod.DefineGlobalMethod("HYSYSCallBack",
				    (MethodAttributes)(MethodAttributes.Static | MethodAttributes.FamANDAssem | MethodAttributes.Family),typeof(void),new Type[] { typeof(IntPtr), typeof(IntPtr) });
			    mGen = mDynmethod.GetILGenerator();
			    mGen.Emit(OpCodes.Ldarg_0);
			    mGen.Emit(OpCodes.Ldarg_1);
                    // Calls the native function with the stdcall convention, passing the host
                    // "this" value as its single pointer-sized argument.
                    mGen.EmitCalli(OpCodes.Calli, System.Runtime.InteropServices.CallingConvention.StdCall, typeof(void), new Type[] { typeof(IntPtr) });
			    mGen.Emit(OpCodes.Ret);
			    mDynmod.CreateGlobalFunctions();
		    }
		    MethodInfo Minfo = mDynmod.GetMethod("HYSYSCallBack");
		    Minfo.Invoke(null,new object[] { ThisPtr, Func });
	    }
    }
}
