/*
 * Defines numeric error codes, grouped into blocks of hundreds by the kind of object they concern,
 * and an exception that carries a list of those codes. The exception keeps its codes in one list,
 * which it exposes whole through Codes and reduces to the first entry through Code. For
 * serialization it writes a count followed by one entry per code under an indexed name, and the
 * serialization constructor reads the same names back to rebuild the list in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Siemens.SiPass.Exception
{
    /// <summary>
    /// Values are set explicitly and leave gaps between blocks. The exception serializes each code
    /// and reads it back as an Int32 cast to this enum, so renumbering a member changes what an
    /// already serialized exception decodes to.
    /// </summary>
    [Serializable]
    public enum ErrorCodeEnum
    {
        /// <summary>
        /// Code returns this value when the exception holds no codes, so it also means "no code
        /// given".
        /// </summary>
        OK = 0,
        /// <summary>
        /// Something unknown has happened
        /// </summary>
        UNKNOWN = 1,
        /// <summary>
        /// An internal program error has occured on the server.
        /// </summary>
        SERVER_INTERNAL = 2,
        /// <summary>
        /// The login attempt failed.
        /// </summary>
        UNAUTHORISED = 3,
        /// <summary>
        /// Logon failed, username and password mismatch.
        /// </summary>
        INVALID_LOGIN = 4,
        /// <summary>
        /// The login attempt failed because the maximum number of web clients is exceeded
        /// </summary>
        TOO_MANY_WEB_CLIENTS = 5,
        /// <summary>
        /// The user does not have rights to perform required operation.
        /// </summary>
        ACCESS_DENIED = 6,
        /// <summary>
        /// The database reported a deadlock.
        /// </summary>
        SQL_DEADLOCK = 7,
        /// <summary>
        /// Unable to convert database items.
        /// </summary>
        SQL_CONVERSION = 8,

        UNKNOWN_VENUE = 100,
        VENUE_INACCESSIBLE = 101,
        VENUE_HAS_BOOKINGS = 102,
        VENUE_OUTDATED = 103,
        VENUE_HAS_VIEWS = 104,
        VENUE_EMPTY_NAME = 105,
        VENUE_DUPLICATE_NAME = 106,
        VENUE_NAME_TOO_LONG = 107,
        VENUE_HAS_EXTERNAL_SYSTEMS = 108,      // Venue is configured with external systems

        UNKNOWN_VENUE_BOOKING = 200,
        VENUE_BOOKING_OUTDATED = 201,
        VENUE_BOOKING_EMPTY_NAME = 202,
        VENUE_BOOKING_NAME_TOO_LONG = 203,
        VENUE_BOOKING_NO_OWNER = 204,
        VENUE_BOOKING_INVALID_USERNAME = 205,
        VENUE_BOOKING_DUPLICATE_PARTICIPANT = 206,
        VENUE_BOOKING_DUPLICATE_OWNER = 207,
        VENUE_BOOKING_DUPLICATE_WORKGROUP = 208,
        UNKNOWN_RECURRING_VENUE_BOOKING = 209,
        RECURRING_VENUE_BOOKING_INVALID_USERNAME = 210,
        RECURRING_VENUE_BOOKING_OUTDATED = 211,
        RECURRING_VENUE_BOOKING_INCORRECT = 212,
        VENUE_BOOKING_INVALID_FROM = 213,
        VENUE_BOOKING_INVALID_TO = 214,
        OCCURRENCES_OVERLAP = 215,
        OCCURRENCES_MIXED_UP = 216,

        UNKNOWN_CARDHOLDER = 300,
        EMPLOYEE_NAME_EMPTY = 301,
        EMPLOYEE_END_DATE_BEFORE_START_DATE = 302,
        EMPLOYEE_NO_PRIMARY_WORKGROUP = 303,
        EMPLOYEE_TOO_MANY_PRIMARY_WORKGROUPS = 304,
        EMPLOYEE_NO_APB_WORKGROUP = 305,
        EMPLOYEE_TOO_MANY_APB_WORKGROUPS = 306,
        EMPLOYEE_CARD_NUMBER_INVALID = 307,
        EMPLOYEE_CARD_END_DATE_BEFORE_START_DATE = 308,
        EMPLOYEE_CARD_NUMBER_DUPLICATE = 309,
        EMPLOYEE_PIN_DUPLICATE = 310,
        EMPLOYEE_CARD_CREDENTIAL_PROFILE_DUPLICATE = 311,
        EMPLOYEE_LICENSE_LIMIT = 312,
        EMPLOYEE_DOES_NOT_EXIST = 313,
        EMPLOYEE_INVALID_GID = 314,
        EMPLOYEE_COMPULSORY_FIELD_EMPTY = 315,
        EMPLOYEE_NAME_TOO_LONG = 316,

        ACCESS_LEVEL_DOES_NOT_EXIST = 400,
        ACCESS_LEVEL_EMPTY = 401,
        ACCESS_LEVEL_ASSIGNED_TO_VENUE = 402,

        ACCESS_GROUP_DOES_NOT_EXIST = 500,
        ACCESS_GROUP_EMPTY = 501,
        ACCESS_GROUP_ASSIGNED_TO_VENUE = 502,

        WORKGROUP_DOES_NOT_EXIST = 600,

        TIME_SCHEDULE_DOES_NOT_EXIST = 700,
        TIME_SCHEDULE_TOO_MANY_TIME_PERIODS = 701,

        UNKNOWN_POINT_TYPE = 800,
        UNKNOWN_POINT_GROUP_TYPE = 801,

        UNKNOWN_ACCESS_RULE = 900,
        UNKNOWN_ACCESS_CONTROL_TYPE = 901,
        ACCESS_RULE_WITHOUT_TIME_SCHEDULE = 902,

        DEPENDENCY_ERROR = 1000,
        DEPENDENCY_ERROR_CARDHOLDER = 1001,
        DEPENDENCY_ERROR_WORKGROUP = 1002,
        DEPENDENCY_ERROR_VENUE = 1003,
        DEPENDENCY_ERROR_ACCESS_GROUP = 1004,
        DEPENDENCY_ERROR_ASP_ACTIVITY = 1005,
        DEPENDENCY_ERROR_ACCESS_LEVEL = 1006,
        DEPENDENCY_ERROR_ACC_EVENT_TASK = 1007,
        DEPENDENCY_ERROR_EVENT_TASK = 1008,
        DEPENDENCY_ERROR_POINT = 1009,
        DEPENDENCY_ERROR_OUTPUT_LEVEL = 1010,
        DEPENDENCY_ERROR_OPERATOR = 1011,
        DELETE_DEFAULT_TIME_SCHEDULE = 1012,
        UNITS_IN_USE = 1013,

        NO_FIELD_REQUESTED = 1100,
        UNKNOWN_FIELD = 1101,
        IN_USE_CANNOT_UPDATE = 1102,
        OBJECT_DOES_NOT_EXIST = 1103,
        INVALID_ID = 1104,
        DUPLICATE_NAME = 1105,
        FIELD_EMPTY = 1106,
        FIELD_LENGTH_EXCEEDED = 1107,

        HOLIDAY_CREATION_NOT_ALLOWED = 1200,
        CALENDAR_DELETION_NOT_ALLOWED = 1201,
    }

    [Serializable]
    public class ValidationException : System.Exception
    {
        /// <summary>
        /// Starts as an empty list, so the constructors that take no codes, and the serialization
        /// constructor that fills it, never work on a missing list.
        /// </summary>
        private List<ErrorCodeEnum> mCodeList = new List<ErrorCodeEnum>();

        public ValidationException()
            :
            base()
        {
        }

        public ValidationException(string message)
            : base(message)
        {
        }

        public ValidationException(string message, System.Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Stores the caller's list itself, not a copy, so later changes to that list show through
        /// Codes and Code. A null argument is stored as given.
        /// </summary>
        public ValidationException(List<ErrorCodeEnum> pCodeList, string message = null, System.Exception inner = null)
            : base(message, inner)
        {
            mCodeList = pCodeList;
        }

        /// <summary>
        /// Wraps the single code in a new one-element list, so Codes and Code behave the same as
        /// for the list constructor.
        /// </summary>
        public ValidationException(ErrorCodeEnum pCode, string message = null, System.Exception inner = null)
            : base(message, inner)
        {
            mCodeList = new List<ErrorCodeEnum> { pCode };
        }

        /// <summary>
        /// Rebuilds the list from the entries written by GetObjectData. For example, a stored count
        /// of 2 reads ValidationResult_0 and then ValidationResult_1, appending them in that order.
        /// SerializationInfo throws if the count or any indexed entry is absent, so the names here
        /// must match GetObjectData exactly.
        /// </summary>
        protected ValidationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            int valResultNumber = info.GetInt32("ResultNumber");

            for (int i = 0; i < valResultNumber; i++)
            {
                string resName = "ValidationResult_" + i;
                ErrorCodeEnum code = (ErrorCodeEnum)info.GetInt32(resName);
                mCodeList.Add(code);
            }
        }

        /// <summary>
        /// Writes the count first and then each code as ValidationResult_0, ValidationResult_1 and
        /// so on, in list order. The base call adds the message and inner exception that the base
        /// serialization constructor restores.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ResultNumber", mCodeList.Count);
            int i = 0;
            foreach (var code in mCodeList)
            {
                string resName = "ValidationResult_" + i;
                info.AddValue(resName, code);
                i++;
            }
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Returns the live internal list, so callers can add or remove codes after construction.
        /// </summary>
        public List<ErrorCodeEnum> Codes
        {
            get { return mCodeList; }
        }

        /// <summary>
        /// Returns the first code in the list, or OK when the list is empty. For example, a list of
        /// ACCESS_DENIED then SQL_DEADLOCK gives ACCESS_DENIED, and callers that need the rest must
        /// read Codes.
        /// </summary>
        public ErrorCodeEnum Code
        {
            get
            {
                if (mCodeList.Count == 0)
                {
                    return ErrorCodeEnum.OK;
                }
                // first is enough yet
                return mCodeList.First();
            }
        }
    }
}
