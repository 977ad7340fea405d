/*
 * Holds processor definitions and makes them through builders: CreateProcessorDefinitionBuilder
 * starts a new one, DeleteAt and ModifyAt take an existing definition plus an end time, and
 * Replace swaps one stored definition for another.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Document
{
	public interface IProcessorDefinitionCollection 
		: IClassedItemCollection
	{
		void Add(IProcessorDefinition processorDefinition);

		void Remove(IProcessorDefinition processorDefinition);

		void Replace(IProcessorDefinition oldProcessorDefinition, IProcessorDefinition newProcessorDefinition);

		IProcessorDefinitionBuilder CreateProcessorDefinitionBuilder();

		IProcessorDefinition DeleteAt(IProcessorDefinition origProcessorDefinition, DateTime endTime);

		IProcessorDefinitionBuilder ModifyAt(IProcessorDefinition origProcessorDefinition, DateTime endTime);
	}
}
