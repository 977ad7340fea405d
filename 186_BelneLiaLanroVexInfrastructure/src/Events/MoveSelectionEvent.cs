using System;
using System.Collections.Generic;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event Argument for Move Selection
    /// </summary>
    public class MoveSelectionEventArgs
    {
        /// <summary>
        /// Gets the moved blocks.
        /// </summary>
        public IDictionary<string, bool> MovedBlocks { get; }

        /// <summary>
        /// Gets the moved streams.
        /// </summary>
        public IEnumerable<string> MovedStreams { get; }

        /// <summary>
        /// Gets the target hierarchy.
        /// </summary>
        public string TargetHierarchy { get; }

        /// <summary>
        /// Gets the move block type 0 - Move includes branch & source, 1 - Move does not include branch
        /// 2 - bring back the content where the selection was
        /// </summary>
        public int MoveSelectionType { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MoveSelectionEventArgs" /> class.
        /// </summary>
        /// <param name="movedBlocks">
        /// The moved blocks.
        /// </param>
        /// <param name="movedStreams">
        /// The moved streams.
        /// </param>
        /// <param name="targetHierarchy">
        /// The target hierarchy.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Either parameter does not allow <c>null</c> values.
        /// </exception>
        public MoveSelectionEventArgs(
            IDictionary<string, bool> movedBlocks,
            IEnumerable<string> movedStreams,
            string targetHierarchy,
            int iMoveSelectionType)
        {
            // Unlike most args here, null inputs fail fast so subscribers can enumerate without
            // checks.
            MovedBlocks = movedBlocks ?? throw new ArgumentNullException("movedBlocks");
            // An empty sequence passes; only null is rejected.
            MovedStreams = movedStreams ?? throw new ArgumentNullException("movedStreams");
            // An empty string passes the check; only null throws.
            TargetHierarchy = targetHierarchy ?? throw new ArgumentNullException("targetHierarchy");
            // Per the summary: 0 includes branch and source, 1 excludes branch, 2 brings content
            // back. Other values are not rejected.
            MoveSelectionType = iMoveSelectionType;
        }
    }

    /// <summary>
    /// A Composite Presentation Event containing objects for hierarchies and channels where streams and blocks are to be moved.
    /// </summary>
    public class MoveSelectionEvent : RoutedCompositePresentationEvent<MoveSelectionEventArgs>
    {
    }
}
