using System;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading.Tasks;

namespace obbetix.promostandards.wcf.api.Host
{
    /// <summary>
    /// Mono's WCF neither awaits a Task-returning operation nor describes its reply as the message
    /// contract inside the Task. For each such operation this behavior waits for the Task and writes
    /// its Result as the reply message contract, with the serializer the contract asks for.
    /// </summary>
    public class TaskReplyBehavior : IOperationBehavior
    {
        private readonly TypedMessageConverter converter;

        private TaskReplyBehavior(TypedMessageConverter converter)
        {
            this.converter = converter;
        }

        /// <summary>
        /// Adds the behavior to every operation of the contract whose method returns Task&lt;T&gt;,
        /// and makes the operation's reply description that of T.
        /// </summary>
        public static void Apply(ContractDescription contract)
        {
            foreach (OperationDescription operation in contract.Operations)
            {
                MethodInfo method = operation.SyncMethod;
                if (method == null || !method.ReturnType.IsGenericType || method.ReturnType.GetGenericTypeDefinition() != typeof(Task<>))
                    continue;
                Type replyType = method.ReturnType.GetGenericArguments()[0];
                MessageDescription reply = operation.Messages[1];
                var xmlFormat = (XmlSerializerFormatAttribute)(Attribute.GetCustomAttribute(method, typeof(XmlSerializerFormatAttribute))
                    ?? Attribute.GetCustomAttribute(contract.ContractType, typeof(XmlSerializerFormatAttribute)));
                TypedMessageConverter converter = xmlFormat != null
                    ? TypedMessageConverter.Create(replyType, reply.Action, contract.Namespace, xmlFormat)
                    : TypedMessageConverter.Create(replyType, reply.Action, contract.Namespace, (DataContractFormatAttribute)null);
                if (reply.MessageType != replyType)
                    operation.Messages[1] = ReplyDescription(replyType, reply.Action, contract.Namespace);
                operation.Behaviors.Add(new TaskReplyBehavior(converter));
            }
        }

        /// <summary>
        /// The reply description of a message contract type, as WCF builds it for a synchronous
        /// operation: its wrapper and one body part per MessageBodyMember.
        /// </summary>
        private static MessageDescription ReplyDescription(Type type, string action, string defaultNamespace)
        {
            var contract = (MessageContractAttribute)Attribute.GetCustomAttribute(type, typeof(MessageContractAttribute));
            var description = new MessageDescription(action, MessageDirection.Output) { MessageType = type };
            description.Body.WrapperName = contract.WrapperName ?? type.Name;
            description.Body.WrapperNamespace = contract.WrapperNamespace ?? defaultNamespace;
            foreach (MemberInfo member in type.GetMembers(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                var body = (MessageBodyMemberAttribute)Attribute.GetCustomAttribute(member, typeof(MessageBodyMemberAttribute));
                if (body == null || !(member is PropertyInfo || member is FieldInfo))
                    continue;
                description.Body.Parts.Add(new MessagePartDescription(body.Name ?? member.Name, body.Namespace ?? defaultNamespace)
                {
                    Index = description.Body.Parts.Count,
                    Type = member is PropertyInfo property ? property.PropertyType : ((FieldInfo)member).FieldType,
                    MemberInfo = member
                });
            }
            return description;
        }

        public void ApplyDispatchBehavior(OperationDescription operationDescription, DispatchOperation dispatchOperation)
        {
            dispatchOperation.Invoker = new TaskInvoker(dispatchOperation.Invoker);
            dispatchOperation.Formatter = new ReplyFormatter(dispatchOperation.Formatter, converter);
        }

        public void AddBindingParameters(OperationDescription operationDescription, BindingParameterCollection bindingParameters) { }
        public void ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation) { }
        public void Validate(OperationDescription operationDescription) { }

        /// <summary>
        /// Calls the operation and waits for its Task; a failed Task is rethrown the way the
        /// dispatcher turns an operation's exception into a fault.
        /// </summary>
        private class TaskInvoker : IOperationInvoker
        {
            private readonly IOperationInvoker inner;

            public TaskInvoker(IOperationInvoker inner)
            {
                this.inner = inner;
            }

            public bool IsSynchronous => true;

            public object[] AllocateInputs() => inner.AllocateInputs();

            public object Invoke(object instance, object[] inputs, out object[] outputs)
            {
                var task = (Task)inner.Invoke(instance, inputs, out outputs);
                try
                {
                    task.Wait();
                }
                catch (AggregateException ex)
                {
                    throw new TargetInvocationException(ex.InnerException);
                }
                return task.GetType().GetProperty("Result").GetValue(task);
            }

            public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state) => throw new NotSupportedException();
            public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result) => throw new NotSupportedException();
        }

        /// <summary>
        /// Reads the request as the original formatter does and writes the reply as the message
        /// contract, without the mustUnderstand Action header Mono's converter adds.
        /// </summary>
        private class ReplyFormatter : IDispatchMessageFormatter
        {
            private readonly IDispatchMessageFormatter inner;
            private readonly TypedMessageConverter converter;

            public ReplyFormatter(IDispatchMessageFormatter inner, TypedMessageConverter converter)
            {
                this.inner = inner;
                this.converter = converter;
            }

            public void DeserializeRequest(Message message, object[] parameters) => inner.DeserializeRequest(message, parameters);

            public Message SerializeReply(MessageVersion messageVersion, object[] parameters, object result)
            {
                Message reply = converter.ToMessage(result, messageVersion);
                for (int i = reply.Headers.Count - 1; i >= 0; i--)
                    if (messageVersion.Addressing == AddressingVersion.None && reply.Headers[i].Name == "Action")
                        reply.Headers.RemoveAt(i);
                return reply;
            }
        }
    }
}
