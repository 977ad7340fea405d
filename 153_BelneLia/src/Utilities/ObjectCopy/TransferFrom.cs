/*
 * Builds a sentence group of type "EQ" from a node's "Input" child and copies it to the clipboard
 * through SentCopy. The group gets one "EQ" sentence. Into it goes the EQVARTYPE variable first,
 * then one variable for each prompt from VAPromptInit except the "Sentence:" prompt. Each prompt's
 * Text is the label and its Variable names the Input child to copy.
 */
using Microsoft.VisualBasic;
using System;
namespace BelneLia.Utilities.ObjectCopy
{
  internal sealed class TransferFrom
  {
    /// <summary>
    /// Describes one prompt: shown Text, Label form and the Input child name in Variable.
    /// VAPromptInit leaves HideWhenLocked and ConvertToMixedCase false.
    /// </summary>
    public struct PromptType
    {
      public string Text;
      public string Label;
      public string Variable;
      public bool HideWhenLocked;
      public bool ConvertToMixedCase;
    }

    /// <summary>
    /// Always returns "". Its effect is the clipboard content written by SGCopyToClipboard.
    /// </summary>
    public static string CopyTransferFrom(ref BelneLia.LanroVex.Happ.IHNode iHMain, ref short[] arrSecID)
    {
      string ret = "";
      int i;
      int j;
      int k;
      SentCopy.SENTGROUP group;
      group = default;
      BelneLia.LanroVex.Happ.IHNodeCol IHInput;
      string sType;
      sType = "EQ";
      SentCopy.SGInitialize(ref group, ref sType);
      var argIHInput = iHMain.Elements.get_Item("Input");
      IHInput = argIHInput.Elements;
      sType = null;
      j = SentCopy.SGAddSentence(ref group, "EQ", sType);
      // Only a positive index counts as an added sentence. Otherwise no variables are added and
      // the group is still copied.
      if (j > 0)
      {
        ref SentCopy.SGSENTENCE tmpSentence = ref group.sentences[j];
        sType = "EQVARTYPE";
        BelneLia.LanroVex.Happ.IHNode tmpNode;
        tmpNode = IHInput.get_Item("EQVARTYPE");
        k = SentCopy.SGAddVariable(ref tmpSentence, ref sType, ref tmpNode);
        TransferFrom.PromptType[] arrPromptInfo;
        arrPromptInfo = VAPromptInit();
        int loopTo = Information.UBound(arrPromptInfo, 1);
        for (i = Information.LBound(arrPromptInfo, 1); i <= loopTo; i++)
        {
          // The "Sentence:" prompt is skipped, so 12 of the 13 prompts become variables, in array
          // order after EQVARTYPE.
          if ((arrPromptInfo[i].Text ?? "") != "Sentence:")
          {
            ref SentCopy.SGSENTENCE tmpSentence1 = ref group.sentences[j];
            ref string tmpStr = ref arrPromptInfo[i].Text;
            argIHInput = IHInput.get_Item(arrPromptInfo[i].Variable);
            tmpNode = argIHInput;
            k = SentCopy.SGAddVariable(ref tmpSentence1, ref tmpStr, ref tmpNode);
          }
        }
      }

      SentCopy.SGCopyToClipboard(ref group);
      return ret;
    }

    /// <summary>
    /// Returns a fresh array of 13 prompts with indices 0 to 12. The copy loop takes its bounds
    /// from this array, so adding an entry here adds a variable to the copied sentence.
    /// </summary>
    public static TransferFrom.PromptType[] VAPromptInit()
    {
      TransferFrom.PromptType[] ret = new TransferFrom.PromptType[13];
      ret[0].Text = "Block:";
      ret[0].Label = "Block=";
      ret[0].Variable = "EQBLOCK";
      ret[1].Text = "Stream:";
      ret[1].Label = "Stream=";
      ret[1].Variable = "EQSTREAM";
      ret[2].Text = "Substream:";
      ret[2].Label = "Substream=";
      ret[2].Variable = "EQSUBS";
      ret[3].Text = "Component:";
      ret[3].Label = "Component=";
      ret[3].Variable = "EQCOMPONENT";
      ret[4].Text = "Parameter no.:";
      ret[4].Label = "Parameter no.=";
      ret[4].Variable = "EQPARAMNO";
      ret[5].Text = "Attribute:";
      ret[5].Label = "Attribute=";
      ret[5].Variable = "EQATTRIB";
      ret[6].Text = "Variable:";
      ret[6].Label = "Variable=";
      ret[6].Variable = "EQVARIABLE";
      ret[7].Text = "Sentence:";
      ret[7].Label = "Sentence=";
      ret[7].Variable = "EQSENTENCE";
      ret[8].Text = "ID1:";
      ret[8].Label = "ID1=";
      ret[8].Variable = "EQID1";
      ret[9].Text = "ID2:";
      ret[9].Label = "ID2=";
      ret[9].Variable = "EQID2";
      ret[10].Text = "ID3:";
      ret[10].Label = "ID3=";
      ret[10].Variable = "EQID3";
      ret[11].Text = "Element";
      ret[11].Label = "Element=";
      ret[11].Variable = "EQELEM";
      ret[12].Text = "Prop-Set:";
      ret[12].Label = "Prop-Set=";
      ret[12].Variable = "EQPROPSET";
      return ret;
    }
  }
}
