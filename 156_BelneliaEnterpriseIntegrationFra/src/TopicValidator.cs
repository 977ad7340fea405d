/*
 * Checks a publish/subscribe topic string against rules for period-separated segments and reports
 * every rule it breaks, not only the first. Validate runs each private check in turn and collects
 * the text of each rule that fails. Only a null or empty topic stops early, because the later
 * checks need a non-null string. Wildcards are allowed unless the caller says the topic is used to
 * publish or request.
 */
using System;
using System.Collections.Generic;

namespace Belnelia.Enterprise.Integration.Framework.Utilities
{
	public class TopicValidator
	{
		private const string LENTH_RULE = "A topic is always represented by a string with a length > 0.";
		private const string BLANKSPACE_RULE = "A topic contains no blank characters(white space)";
		private const string PERIOD_RULE = "A topic cannot begin or end with a '.' (referred to as \"period\").";
		private const string SEGMENTCOUNT_RULE = "There is always one more topic segment than the number of periods in a topic.";
		private const string NULLSEGMENT_RULE = "A topic cannot have two adjacent periods.";
		private const string WILDCHAR_RULE = "The '*' and '>' (wildcards) cannot be next to any string character other than a \"period.\"";
		private const string PUBLISH_RULE = "A topic should not contain wildcard characters when used in publish or request scenarios.";
		private const string ENDCHAR_RULE = "The '>' can only be the last character of a topic.";
		private const string MATCHALL_RULE = "'>'can only be used as a segment instead of a topic.";

		public static bool Validate(string topic, out string[] errors)
		{
			return Validate(topic, false, out errors);
		}

		/// <summary>
		/// Errors come back in rule order: "a..b" breaks both the segment count rule and the
		/// adjacent period rule, since SegmentsCountValidate repeats the period and empty segment
		/// checks, while "a.&gt;.b" breaks only the end-character rule.
		/// </summary>
		public static bool Validate(string topic, bool isPublishOrRequest, out string[] errors)
		{
			List<string> errorList = new List<string>();
			bool isValid = true;

			if (!LenthValidate(topic))
			{
				errors = new string[] { LENTH_RULE };
				return false;
			}

			if (!SpaceValidate(topic))
			{
				errorList.Add(BLANKSPACE_RULE);
				isValid = false;
			}

			if (!PeriodValidate(topic))
			{
				errorList.Add(PERIOD_RULE);
				isValid = false;
			}

			if (!SegmentsCountValidate(topic))
			{
				errorList.Add(SEGMENTCOUNT_RULE);
				isValid = false;
			}

			if (!SegmentNull(topic))
			{
				errorList.Add(NULLSEGMENT_RULE);
				isValid = false;
			}

			if (!WildcharValidate(topic))
			{
				errorList.Add(WILDCHAR_RULE);
				isValid = false;
			}

			if (isPublishOrRequest && !PublishRequestValidate(topic))
			{
				errorList.Add(PUBLISH_RULE);
				isValid = false;
			}

			if (!EndcharValidate(topic))
			{
				errorList.Add(ENDCHAR_RULE);
				isValid = false;
			}

			if (!MatchAllValidate(topic))
			{
				errorList.Add(MATCHALL_RULE);
				isValid = false;
			}

			errors = errorList.ToArray();
			return isValid;
		}

		private static bool LenthValidate(string topic)
		{
			return !string.IsNullOrEmpty(topic);
		}

		private static bool MatchAllValidate(string topic)
		{
			// Rejects a topic that is only '>'; "a.>" is still allowed.
			return !topic.Equals(">");
		}

		private static bool SpaceValidate(string topic)
		{
			// Only the space character counts, so tabs and other white space pass.
			return !topic.Contains(" ");
		}

		private static bool PeriodValidate(string topic)
		{
			return !topic.EndsWith(".") && !topic.StartsWith(".");
		}

		private static bool SegmentsCountValidate(string topic)
		{
			return PeriodValidate(topic) && SegmentNull(topic);
		}

		private static bool SegmentNull(string topic)
		{
			// Split yields an empty segment for a leading or trailing period or for two adjacent
			// ones, so "a..b" gives "a", "", "b".
			foreach (string segment in topic.Split('.'))
			{
				if (string.IsNullOrEmpty(segment))
				{
					return false;
				}
			}
			return true;
		}

		private static bool WildcharValidate(string topic)
		{
			return WildcharValidate(topic, '*') && WildcharValidate(topic, '>');
		}

		/// <summary>
		/// Visits each occurrence from left to right and requires each neighbour to be a period or
		/// the end of the string: "a.*.b" passes, while "a.*x" fails on the 'x' at index 3. With no
		/// occurrence, LastIndexOf is -1 and the loop does not run.
		/// </summary>
		private static bool WildcharValidate(string topic, char wildchar)
		{
			int position = 0;
			while (position <= topic.LastIndexOf(wildchar))
			{
				position = topic.IndexOf(wildchar, position);
				if (position == -1)
					break;

				if (position != 0 && topic[position - 1] != '.')
					return false;

				if (position != topic.Length - 1 && topic[position + 1] != '.')
					return false;

				position++;
			}
			return true;
		}

		private static bool PublishRequestValidate(string topic)
		{
			return topic.IndexOf('*') == -1 && topic.IndexOf('>') == -1;
		}

		private static bool EndcharValidate(string topic)
		{
			// Only the first '>' is located, so the check passes only when there is no '>' or a
			// single one that ends the topic.
			int matchAllPosition = topic.IndexOf('>');
			return matchAllPosition == -1 || matchAllPosition == topic.Length - 1;
		}
	}
}
