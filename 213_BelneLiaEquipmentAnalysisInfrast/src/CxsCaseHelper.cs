/*
 * Keeps a Unity container through a weak reference and resolves the current CxsCase and a
 * CxsDataProvider from it. Container must be assigned before MyCase or MyDataProvider is read. If
 * it never was, if the container has been collected, or if resolution fails, both return null
 * instead of throwing.
 */
using System;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public static class CxsCaseHelper
    {
        /// <summary>
        /// A weak reference, so this class does not keep the container alive; false makes it a
        /// short weak reference, cleared as soon as the container is unreachable.
        /// </summary>
        static WeakReference uContainerReference;

        public static IUnityContainer Container
        {
            private get
            {
                if (uContainerReference.IsAlive)
                {
                    return (IUnityContainer)uContainerReference.Target;
                }
                return null;
            }
            set
            {
                uContainerReference = new WeakReference(value, false);
            }
        }

        public static CxsCase MyCase
        {
            get
            {
                try
                {
                    return Container.Resolve<CxsCase>();
                }
                catch (Exception)
                {
                    //Do nothing as missing case is allowed in some situation
                    return null;
                }
            }
        }

        public static BelneLia.CydaRa.CxsViewModel.CxsDataProvider MyDataProvider
        {
            get
            {
                try
                {
                    var dataProvider = Container.Resolve<BelneLia.CydaRa.CxsViewModel.CxsDataProvider>();
                    // The provider's Case is reassigned from MyCase on every read, possibly to
                    // null.
                    dataProvider.Case = MyCase;
                    return dataProvider;
                }
                catch (Exception)
                {
                    //Do nothing as missing case is allowed in some situation
                    return null;
                }
            }
        }
    }
}
