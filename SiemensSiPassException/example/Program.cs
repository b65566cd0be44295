using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Siemens.SiPass.Exception;

namespace ValidationExceptionExample
{
    /// <summary>
    /// Sends a ValidationException across a serialization boundary, as a server does to its
    /// client, and prints what the copy on the other side carries.
    /// </summary>
    class Program
    {
        static void Main()
        {
            var sent = new ValidationException(
                new List<ErrorCodeEnum> { ErrorCodeEnum.VENUE_EMPTY_NAME, ErrorCodeEnum.VENUE_DUPLICATE_NAME },
                "The venue cannot be saved.");

            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, sent);
                stream.Position = 0;
                var copy = (ValidationException)formatter.Deserialize(stream);

                Console.WriteLine("Message: {0}", copy.Message);
                Console.WriteLine("Code: {0}", copy.Code);
                Console.WriteLine("Codes: {0}", string.Join(", ", copy.Codes));
            }
        }
    }
}
