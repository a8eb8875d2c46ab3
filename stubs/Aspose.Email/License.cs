// Replacement of the Aspose.Email library (not served here): its licence class. This replacement has no
// licence to set, so SetLicense always refuses, whatever the stream holds.
using System;
using System.IO;

namespace Aspose.Email
{
    public class License
    {
        public void SetLicense(Stream stream)
        {
            throw new InvalidOperationException("No licence can be set on this replacement of Aspose.Email.");
        }
    }
}
