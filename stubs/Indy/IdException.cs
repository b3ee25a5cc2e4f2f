// Stand-in for Indy's exception classes (unit IdException).
using System;

namespace IdException
{
    public class EIdExceptionBase : Exception
    {
        public EIdExceptionBase() { }
        public EIdExceptionBase(string msg) : base(msg) { }
        public EIdExceptionBase(string msg, Exception inner) : base(msg, inner) { }
    }
    public class EIdException : EIdExceptionBase
    {
        public EIdException() { }
        public EIdException(string msg) : base(msg) { }
        public EIdException(string msg, Exception inner) : base(msg, inner) { }
    }
    public class EIdSilentException : EIdException { public EIdSilentException() { } public EIdSilentException(string msg) : base(msg) { } }
    public class EIdConnClosedGracefully : EIdSilentException { public EIdConnClosedGracefully() { } public EIdConnClosedGracefully(string msg) : base(msg) { } }
    public class EIdWrapperException : EIdException { public EIdWrapperException(string msg, Exception inner) : base(msg, inner) { } }
    public class EIdSocketHandleError : EIdException { public EIdSocketHandleError() { } public EIdSocketHandleError(string msg) : base(msg) { } }
    public class EIdCouldNotBindSocket : EIdSocketHandleError { public EIdCouldNotBindSocket() { } public EIdCouldNotBindSocket(string msg) : base(msg) { } }
    public class EIdCanNotBindPortInRange : EIdSocketHandleError { public EIdCanNotBindPortInRange() { } public EIdCanNotBindPortInRange(string msg) : base(msg) { } }
    public class EIdInvalidPortRange : EIdSocketHandleError { public EIdInvalidPortRange() { } public EIdInvalidPortRange(string msg) : base(msg) { } }
    public class EIdCannotSetIPVersionWhenConnected : EIdSocketHandleError { public EIdCannotSetIPVersionWhenConnected() { } public EIdCannotSetIPVersionWhenConnected(string msg) : base(msg) { } }
}
