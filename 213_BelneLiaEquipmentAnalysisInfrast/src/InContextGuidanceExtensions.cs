/*
 * Extension methods that reach the in-context guidance agent through the Unity container, either
 * to attach a help id to an element or to build a help button for a tab control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;
namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public static class InContextGuidanceExtensions
    {
        public static void SetHelpId(this UIElement element, int helpId, IUnityContainer unityContainer)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }
            var agent = unityContainer.TryResolve<IEquipmentAnalysisInContextGuidanceAgent>();
            // When no agent is registered the call does nothing, so help ids are optional.
            if (agent != null)
            {
                agent.SetHelpId(element, helpId);
            }
        }
        public static UIElement CreateInContextGuidanceButtonForTabControl(this IUnityContainer unityContainer, TabControl target)
        {
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }
            // Returns null when no agent is registered, so callers must accept a null element.
            var agent = unityContainer.TryResolve<IEquipmentAnalysisInContextGuidanceAgent>(); return agent?.CreateInContextGuidanceButtonForTabControl(target);
        }
    }
}
