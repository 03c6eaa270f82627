/*
 * Pairs a file name with its raw bytes as a single attachment.
 */
using System;

namespace GaldaBex.Models
{
    public class AttachmentModel
    {
        public string Filename;
        public Byte[] Buffer;
    }
}
