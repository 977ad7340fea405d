namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    using System;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.ComponentModel;

    /// <summary>
    /// Provides a set of extension methods to add prop and methods to the type builder class
    /// </summary>
    public static class RowDataBuilder
    {
        /// <summary>
        /// Adds a property to a type builder.
        /// </summary>
        /// <param name="tbuilder">The type builder.</param>
        /// <param name="propName">The name of the property builder.</param>
        /// <param name="type">The type of the property getters and setters</param>
        /// <param name="attr">The property attributes</param>
        public static void AddProperty(TypeBuilder tbuilder, string propName, Type type, PropertyAttributes attr = PropertyAttributes.None)
        {
            //Add the field to the type
            var field = tbuilder.DefineField("_" + propName, type, FieldAttributes.Public);

            //program the get method
            var property = tbuilder.DefineProperty(propName, attr, type, new Type[] { type });
            //add "Value" to the name of the property
            var getPropMthdBldr = tbuilder.DefineMethod("Get" + propName + "Value", MethodAttributes.Public, type, Type.EmptyTypes);
            // The accessors are named Get<Name>Value and Set<Name>Value; they become the property
            // accessors only through SetGetMethod and SetSetMethod below.
            var getIl = getPropMthdBldr.GetILGenerator();

            //program the set method
            var setPropMthdBldr = tbuilder.DefineMethod("Set" + propName + "Value", MethodAttributes.Public, null, new[] { type });
            var setIl = setPropMthdBldr.GetILGenerator();

            //IL for get.
            getIl.Emit(OpCodes.Ldarg_0);
            getIl.Emit(OpCodes.Ldfld, field);
            getIl.Emit(OpCodes.Ret);

            //IL for set.
            setIl.Emit(OpCodes.Ldarg_0);
            setIl.Emit(OpCodes.Ldarg_1);
            // The setter only stores the value; it never raises PropertyChanged by itself.
            setIl.Emit(OpCodes.Stfld, field);
            setIl.Emit(OpCodes.Ret);

            // Without these two calls the property has no accessors and binding to it by name
            // would find nothing to read or write.
            property.SetGetMethod(getPropMthdBldr);
            property.SetSetMethod(setPropMthdBldr);
        }

        /// <summary>
        /// Adds the on-property-changed method to a type builder
        /// </summary>
        /// <remarks>
        /// in case we need to debug the emitted types the peverify too can be useful to verify
        /// that they do not contain IL Opcode Errors.
        /// </remarks>
        /// <param name="tbuilder">The type builder that we add the method to.</param>
        /// <param name="eventBuilder">The property-changed event builder.</param>
        ///  <returns></returns>
        public static MethodBuilder AddOnPropertyChangedMethod(TypeBuilder tbuilder, FieldBuilder eventBuilder)
        {
            //IL for the On[XYZ]Changed metod.
            //PropertyChangedEventArgs _arg0 = new PropertyChangedEventArgs(propertyName);
            //if(this.PropertyChanged != null)
            //{
            //PropertyChanged(this, _arg0);
            //}
            var onPropertyChangedMethodBuilder = tbuilder.DefineMethod("OnPropertyChanged",
                                                             MethodAttributes.Family | MethodAttributes.Virtual | MethodAttributes.FamANDAssem, null, new[] { typeof(string) });
            var il = onPropertyChangedMethodBuilder.GetILGenerator();

            Label notNullLabel = il.DefineLabel();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldfld, eventBuilder);
            il.Emit(OpCodes.Ldnull);
            il.Emit(OpCodes.Ceq);
            // The label is reached when the field equals null, so handlers are only invoked when
            // at least one is attached; without the check Invoke would throw on a null delegate.
            il.Emit(OpCodes.Brtrue, notNullLabel);

            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldfld, eventBuilder);
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_1);
            // A new PropertyChangedEventArgs is built on each call from the string argument, so
            // callers pass the property name as the only argument.
            il.Emit(OpCodes.Newobj, typeof(PropertyChangedEventArgs).GetConstructor(new[] { typeof(string) }));
            // Call rather than Callvirt is used on the delegate's Invoke; the null check above is
            // what keeps the receiver non-null here.
            il.EmitCall(OpCodes.Call, typeof(PropertyChangedEventHandler).GetMethod("Invoke"), null);

            il.MarkLabel(notNullLabel);
            il.Emit(OpCodes.Ret);

            // The override ties this method to IOnPropertyChanged, so the type being built must
            // declare that interface or CreateType will fail.
            tbuilder.DefineMethodOverride(onPropertyChangedMethodBuilder, typeof(IOnPropertyChanged).GetMethod("OnPropertyChanged"));

            return onPropertyChangedMethodBuilder;
        }

        /// <summary>
        /// Add the property changed event add method.
        /// </summary>
        /// <param name="tbuilder">The type builder.</param>
        /// <param name="ebuilder">The event field.</param>
        /// <returns></returns>
        public static MethodBuilder AddPropertyChangedAddMethod(TypeBuilder tbuilder, FieldBuilder ebuilder)
        {
            var onAddMethodBuilder = tbuilder.DefineMethod("add_PropertyChanged",
                                                             MethodAttributes.Family | MethodAttributes.Virtual | MethodAttributes.FamANDAssem, null, new[] { typeof(PropertyChangedEventHandler) });
            GetEventIlGenerator(onAddMethodBuilder, "Combine", ebuilder);

            MethodInfo addMethodInfo = typeof(INotifyPropertyChanged).GetMethod("add_PropertyChanged");
            // Mapping to the interface accessor is what lets the emitted type satisfy
            // INotifyPropertyChanged, so the type must declare that interface.
            tbuilder.DefineMethodOverride(onAddMethodBuilder, addMethodInfo);

            return onAddMethodBuilder;
        }

        /// <summary>
        /// Adds the property changed remove method.
        /// </summary>
        /// <param name="tbuilder">The type builder.</param>
        /// <param name="ebuilder">The event field.</param>
        /// <returns></returns>
        public static MethodBuilder AddPropertyChangedRemoveMethod(TypeBuilder tbuilder, FieldBuilder ebuilder)
        {
            var onRemoveMethodBuilder = tbuilder.DefineMethod("remove_PropertyChanged",
                                                             MethodAttributes.Family | MethodAttributes.Virtual | MethodAttributes.FamANDAssem, null, new[] { typeof(PropertyChangedEventHandler) });
            GetEventIlGenerator(onRemoveMethodBuilder, "Remove", ebuilder);

            MethodInfo removeMethodInfo = typeof(INotifyPropertyChanged).GetMethod("remove_PropertyChanged");
            // Same interface mapping as the add accessor; both must be present for the event to
            // implement INotifyPropertyChanged.
            tbuilder.DefineMethodOverride(onRemoveMethodBuilder, removeMethodInfo);

            return onRemoveMethodBuilder;
        }

        /// <summary>
        /// Gets the event il generator.
        /// </summary>
        /// <param name="method">The method.</param>
        /// <param name="methodName">Name of the method.</param>
        /// <param name="ebuilder">The ebuilder.</param>
        /// <returns></returns>
        public static ILGenerator GetEventIlGenerator(MethodBuilder method, string methodName, FieldBuilder ebuilder)
        {
            /*
             *IL for add method
             *PropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(PropertyChanged, value);
             *IL for remove method
             *PropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(PropertyChanged, value);
             */

            var il = method.GetILGenerator();
            // Synchronized makes the runtime lock around add and remove, so concurrent subscribers
            // cannot lose each other's handlers in the read, combine and write sequence.
            method.SetImplementationFlags(MethodImplAttributes.Synchronized);
            // The first this stays on the stack as the target of the final Stfld; the second is
            // used to read the current delegate.
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldfld, ebuilder);
            il.Emit(OpCodes.Ldarg_1);
            // methodName must be Combine or Remove, since only those have the two-Delegate
            // signature looked up here; any other name yields null and emitting the call fails.
            il.EmitCall(OpCodes.Call, typeof(Delegate).GetMethod(methodName, new[] { typeof(Delegate), typeof(Delegate) }), null);
            // Delegate.Combine and Delegate.Remove return Delegate, so the cast is needed before
            // storing into the typed field; Remove may return null when the last handler leaves,
            // which Castclass passes through.
            il.Emit(OpCodes.Castclass, typeof(PropertyChangedEventHandler));
            il.Emit(OpCodes.Stfld, ebuilder);
            il.Emit(OpCodes.Ret);
            return il;
        }

        /// <summary>
        /// Creates the property changed event [within the created type], its related private field and the add/remove methods.
        /// </summary>
        /// <param name="tbuilder">The type builder.</param>
        /// <returns></returns>
        public static FieldBuilder AddPropertyChangedEvent(TypeBuilder tbuilder)
        {
            //create the field
            var field = tbuilder.DefineField("PropertyChanged", typeof(PropertyChangedEventHandler), FieldAttributes.Private);
            //create the event

            var eventBuilder = tbuilder.DefineEvent("PropertyChanged", EventAttributes.None, typeof(PropertyChangedEventHandler));
            //create the associated add method
            var addOnMethodBuilder = RowDataBuilder.AddPropertyChangedAddMethod(tbuilder, field);
            //create the associated remove method.
            var removeOnMethodBuilder = RowDataBuilder.AddPropertyChangedRemoveMethod(tbuilder, field);

            // Binding the accessors to the event makes them visible as the event's add and remove
            // through reflection, which WPF data binding relies on.
            eventBuilder.SetAddOnMethod(addOnMethodBuilder);
            eventBuilder.SetRemoveOnMethod(removeOnMethodBuilder);

            // The backing field is returned so callers can pass it to AddOnPropertyChangedMethod,
            // which reads the same field.
            return field;
        }
    }
}
