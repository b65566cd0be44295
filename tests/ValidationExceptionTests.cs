/*
 * Checks that a ValidationException survives a BinaryFormatter round trip through memory, keeping
 * its message, its first code and its ordered code list, and that an exception built without codes
 * still reports OK.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Siemens.SiPass.Exception;
using Xunit;

namespace Tests
{
    public class ValidationExceptionTests
    {
        static ValidationException RoundTrip(ValidationException sent)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, sent);
                // Rewinds the stream after writing; otherwise Deserialize would start reading at
                // the end and find no data.
                stream.Position = 0;
                return (ValidationException)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void RoundTripKeepsMessageAndCodesInOrder()
        {
            var codes = new List<ErrorCodeEnum> { ErrorCodeEnum.VENUE_EMPTY_NAME, ErrorCodeEnum.VENUE_DUPLICATE_NAME };
            // A fresh list is passed, so the later comparison with codes checks the copy's values
            // rather than a shared list.
            var copy = RoundTrip(new ValidationException(new List<ErrorCodeEnum>(codes), "The venue cannot be saved."));

            Assert.Equal("The venue cannot be saved.", copy.Message);
            // Code is expected to be the first listed code, VENUE_EMPTY_NAME.
            Assert.Equal(ErrorCodeEnum.VENUE_EMPTY_NAME, copy.Code);
            Assert.Equal(codes, copy.Codes);
        }

        [Fact]
        public void ExceptionWithoutCodesStillReportsOkAfterRoundTrip()
        {
            var copy = RoundTrip(new ValidationException("No codes."));

            Assert.Empty(copy.Codes);
            Assert.Equal(ErrorCodeEnum.OK, copy.Code);
        }
    }
}
