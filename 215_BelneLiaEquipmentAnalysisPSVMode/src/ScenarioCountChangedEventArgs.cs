/*
 * Event argument types for scenario changes. One carries the scenario count before and after a
 * change; the other identifies a deleted scenario by its key and says whether it was the sizing
 * case. Both are plain mutable holders that the raiser fills through setters.
 */
using System;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public class ScenarioCountChangedEventArgs : EventArgs
    {
        private Int32 _oldCount;
        private Int32 _newCount;

        /// <summary>
        /// Both counts start at 0, so a raiser that sets only one of them leaves the other at 0.
        /// </summary>
        public ScenarioCountChangedEventArgs() {
            _oldCount = 0;
            _newCount = 0;
        }

        public Int32 OldCount
        {
            get { return _oldCount; }
            set { _oldCount = value; }
        }
        public Int32 NewCount
        {
            get { return _newCount; }
            set { _newCount = value; }
        }
    }

    public class ScenarioDeletedEventArgs : EventArgs
    {
        private Boolean _issc;
        private BelneLia.EquipmentAnalysis.Infrastructure.PSVDBKey _key;
        public ScenarioDeletedEventArgs()
        {
            // IsSizingCase defaults to false, and Key stays at its default until it is assigned.
            _issc = false;
        }

        public Boolean IsSizingCase
        {
            get { return _issc; }
            set { _issc = value; }
        }

        public BelneLia.EquipmentAnalysis.Infrastructure.PSVDBKey Key
        {
            get { return _key; }
            set { _key = value; }
        }
    }
}
