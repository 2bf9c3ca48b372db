/*
 * Keeps the newest strings in order, capped at 100, shared under a lock on the list. AddMessage
 * appends, drops the oldest past the cap and raises HasNewMessages; GetMessages clears that flag
 * and returns a copy.
 */
using System;
using System.Collections.Generic;

namespace SelreVia
{
    public class MessageBuffer
    {
        private bool hasNewMessages;
        private int maxCount;
        private List<string> messages;
        public bool HasNewMessages
        {
            get { return hasNewMessages; }
            set { hasNewMessages = value; }
        }
        public MessageBuffer()
        {
            // Cap on stored messages; past it, the oldest are dropped first.
            maxCount = 100;
            messages = new List<string>();
        }
        public string[] GetMessages()
        {
            // The flag is cleared even when the buffer is empty.
            HasNewMessages = false;
            string[] result;
            lock (messages)
            {
                if (messages.Count <= 0)
                {
                    result = new string[0];
                } else
                {
                    // A separate array, so later adds or clears never change what the caller
                    // holds.
                    result = new string[messages.Count];
                    messages.CopyTo(result);
                }
            }
            return result;
        }
        public void AddMessage(string t)
        {
            HasNewMessages = true;
            lock (messages)
            {
                messages.Add(t);
                // Adding a 101st message removes index 0, leaving the newest 100.
                if (messages.Count > maxCount)
                {
                    messages.RemoveAt(0);
                }
            }
        }
        public void Clear()
        {
            lock (messages)
            {
                messages.Clear();
            }
        }
    }
}
