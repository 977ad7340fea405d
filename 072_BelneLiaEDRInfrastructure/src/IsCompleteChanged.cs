/*
 * Delegate for handlers told whether something is now complete.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Infrastructure
{
    public delegate void IsCompleteChangedHandler(Boolean isComplete);
}
