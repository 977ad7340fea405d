/*
 * Declares a source that returns the news entries as a list.
 */
using Microsoft.Practices.Composite.Events;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;


namespace BelneLia.Exchange.Launcher {
    public interface INewsFeed {
        List<NewsInformation> GetNewsInfo();
    }
}
