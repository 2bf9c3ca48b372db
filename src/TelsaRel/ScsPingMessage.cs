/*
 * Defines a serializable ping message; the second constructor marks it as a reply to a given
 * message id, and ToString appends its type.
 */
using System;

namespace TelsaRel
{
    [Serializable]
    public sealed class ScsPingMessage : ScsMessage
    {
        public ScsPingMessage()
        {
        }

        public ScsPingMessage(string repliedMessageId)
        {
            base.RepliedMessageId = repliedMessageId;
        }

        public override string ToString()
        {
            return string.Format("{0}, Type = 'Ping'", base.ToString());
        }
    }
}
