/*
 * Holds one dispenser protocol message: header fields (start byte, protocol ID, 16-bit message ID,
 * received and expected lengths, a valid flag) and a fixed 32-byte payload. The getter methods
 * decode fields at fixed payload offsets, multi-byte ones big-endian. Which getter applies depends
 * on the message type, and none of them checks the message ID.
 */
using System;
using static WBSD_UI.Utils;

namespace WBSD_UI
{
    public class DispenserMessage
    {
        private Byte startByte;
        private Byte protocolId;
        private UInt16 messageId;
        private int length;
        private int expectedLength;
        private bool valid;
        /// <summary>
        /// Fixed at 32 bytes and never reallocated; Flush resets the header fields but leaves these
        /// bytes unchanged.
        /// </summary>
        private Byte[] data = new Byte[32];

        public DispenserMessage()
        {
            Flush();
        }

        public Byte StartByte
        {
            get { return startByte; }
            set { startByte = value; }
        }

        public int Length
        {
            get { return length; }
            set { length = value; }
        }

        public int ExpectedLength
        {
            get { return expectedLength; }
            set { expectedLength = value; }
        }

        public Byte ProtocolId
        {
            get { return protocolId; }
            set { protocolId = value; }
        }

        public UInt16 MessageId
        {
            get { return messageId; }
            set { messageId = value; }
        }

        public Byte[] Data
        {
            get { return data; }
        }

        public bool Valid
        {
            get { return valid; }
            set { valid = value; }
        }

        public void Flush()
        {
            valid = false;
            startByte = 0;
            protocolId = 0;
            messageId = 0;
            length = 0;
            expectedLength = 0;
        }

        /// <summary>
        /// Example: payload bytes 0x00, 0x00, 0x00, 0x01 give parameter ID 1.
        /// </summary>
        public int GetParameterId()
        {
            // Parameter ID (4 bytes) starts at index 0
            return data[0] << 24 | data[1] << 16 | data[2] << 8 | data[3];
        }

        public int GetParameterValue()
        {
            // Parameter value (4 bytes) starts at index 4
            return data[4] << 24 | data[5] << 16 | data[6] << 8 | data[7];
        }

        public Byte GetEventId()
        {
            return data[0];
        }

        public Byte GetEventStatus()
        {
            return data[1];
        }

        /// <summary>
        /// Date and time are 24-bit values taken from bytes 2–4 and bytes 5–7.
        /// </summary>
        public UInt32 GetEventDate()
        {
            return (UInt32)data[2] << 16 | (UInt32) data[3] << 8 | (UInt32) data[4];
        }

        public UInt32 GetEventTime()
        {
            return (UInt32) data[5] << 16 | (UInt32) data[6] << 8 | (UInt32) data[7];
        }

        /// <summary>
        /// isFirst true decodes bytes 0–3 and false decodes bytes 4–7; ProcessEvents uses both
        /// calls to fill two bitmap words.
        /// </summary>
        public UInt32 GetActiveErrors(bool isFirst)
        {
            int offset = 0;

            if (!isFirst)
            {
                // Offset 4 bytes to get the second bitmap
                offset = 4;
            }

            return (UInt32)data[offset + 0] << 24 |
                   (UInt32)data[offset + 1] << 16 |
                   (UInt32)data[offset + 2] << 8 |
                   (UInt32)data[offset + 3];
        }

        public Byte GetDownloadResult()
        {
            return data[0];
        }

        public byte GetStartedModule()
        {
            return data[0];
        }

        /// <summary>
        /// Returns the internal array itself, not a copy, so callers see and can change this
        /// message's payload.
        /// </summary>
        public byte[] GetData()
        {
            return data;
        }
    }
}
