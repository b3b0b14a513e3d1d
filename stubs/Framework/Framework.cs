// Stand-in for the service framework that runs the operations.
namespace Framework.Core
{
    /// <summary>
    /// Base of an operation that turns a request into a response
    /// </summary>
    public abstract class TransformOperationBase<T, R> where R : new()
    {
        /// <summary>
        /// To run the operation
        /// </summary>
        public R Process(T requestParameter)
        {
            var response = new R();
            Execute(requestParameter, response);
            return response;
        }

        /// <summary>
        /// To Execute the operation
        /// </summary>
        protected abstract void Execute(T requestParameter, R responseParameter);
    }
}

namespace Framework.Definitions
{
    /// <summary>
    /// Outcome of an operation
    /// </summary>
    public enum SuccessEnum { Success }
}
