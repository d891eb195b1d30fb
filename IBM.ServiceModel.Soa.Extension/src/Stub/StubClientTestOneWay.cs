namespace IBM.ServiceModel.Soa.Extension.Stub
{
	/// <summary>
	/// All Methods from Test one way
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StubClientTestOneWay : System.ServiceModel.ClientBase<IBM.ServiceModel.Soa.Extension.Stub.IStubTestOneWay>, IBM.ServiceModel.Soa.Extension.Stub.IStubTestOneWay, InterfaceStubs // we will add IBM.ServiceModel.Soa.Extension.Stub.IStubTestOneWay because we don't want to start the service to know the exposed methods
    {
        /// <summary>
        /// answer returned once a one way call has been sent
        /// </summary>
        private static string sent = "<message><sent/></message>";

        /// <summary>
        /// delegate wrapping a stub method, used by getCall
        /// </summary>
        public delegate string callStub();

        /// <summary>
        /// the soa behavior related to this exposed class
        /// </summary>
        private SoaBehavior behavior;

        /// <summary>
        /// true if the object has been initialized
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// list of methods stored by their name on the service side
        /// </summary>
        System.Collections.Generic.Dictionary<string, IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod> calls = new System.Collections.Generic.Dictionary<string, IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod>();

        public StubClientTestOneWay()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        public StubClientTestOneWay(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        /// <param name="remoteAddress"></param>
        public StubClientTestOneWay(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        /// <param name="remoteAddress"></param>
        public StubClientTestOneWay(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="binding"></param>
        /// <param name="remoteAddress"></param>
        public StubClientTestOneWay(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public void testMe0()
        {
            base.Channel.testMe0();
        }

        public void testMe1()
        {
            base.Channel.testMe1();
        }

        public void testMe2()
        {
            base.Channel.testMe2();
        }

        public void testMe3()
        {
            base.Channel.testMe3();
        }

        public void testMe4()
        {
            base.Channel.testMe4();
        }

        public void testMe5()
        {
            base.Channel.testMe5();
        }

        public void testMe6()
        {
            base.Channel.testMe6();
        }

        public void testMe7()
        {
            base.Channel.testMe7();
        }

        public void testMe8()
        {
            base.Channel.testMe8();
        }

        public void testMe9()
        {
            base.Channel.testMe9();
        }

        public void testMe10()
        {
            base.Channel.testMe10();
        }

        public void testMe11()
        {
            base.Channel.testMe11();
        }

        public void testMe12()
        {
            base.Channel.testMe12();
        }

        public void testMe13()
        {
            base.Channel.testMe13();
        }

        public void testMe14()
        {
            base.Channel.testMe14();
        }

        public void testMe15()
        {
            base.Channel.testMe15();
        }

        public void testMe16()
        {
            base.Channel.testMe16();
        }

        public void testMe17()
        {
            base.Channel.testMe17();
        }

        public void testMe18()
        {
            base.Channel.testMe18();
        }

        public void testMe19()
        {
            base.Channel.testMe19();
        }

        public void testMe20()
        {
            base.Channel.testMe20();
        }

        public void testMe21()
        {
            base.Channel.testMe21();
        }

        public void testMe22()
        {
            base.Channel.testMe22();
        }

        public void testMe23()
        {
            base.Channel.testMe23();
        }

        public void testMe24()
        {
            base.Channel.testMe24();
        }

        public void testMe25()
        {
            base.Channel.testMe25();
        }

        public void testMe26()
        {
            base.Channel.testMe26();
        }

        public void testMe27()
        {
            base.Channel.testMe27();
        }

        public void testMe28()
        {
            base.Channel.testMe28();
        }

        public void testMe29()
        {
            base.Channel.testMe29();
        }

        public void testMe30()
        {
            base.Channel.testMe30();
        }

        public void testMe31()
        {
            base.Channel.testMe31();
        }

        public void testMe32()
        {
            base.Channel.testMe32();
        }

        public void testMe33()
        {
            base.Channel.testMe33();
        }

        public void testMe34()
        {
            base.Channel.testMe34();
        }

        public void testMe35()
        {
            base.Channel.testMe35();
        }

        public void testMe36()
        {
            base.Channel.testMe36();
        }

        public void testMe37()
        {
            base.Channel.testMe37();
        }

        public void testMe38()
        {
            base.Channel.testMe38();
        }

        public void testMe39()
        {
            base.Channel.testMe39();
        }

        public void testMe40()
        {
            base.Channel.testMe40();
        }

        public void testMe41()
        {
            base.Channel.testMe41();
        }

        public void testMe42()
        {
            base.Channel.testMe42();
        }

        public void testMe43()
        {
            base.Channel.testMe43();
        }

        public void testMe44()
        {
            base.Channel.testMe44();
        }

        public void testMe45()
        {
            base.Channel.testMe45();
        }

        public void testMe46()
        {
            base.Channel.testMe46();
        }

        public void testMe47()
        {
            base.Channel.testMe47();
        }

        public void testMe48()
        {
            base.Channel.testMe48();
        }

        public void testMe49()
        {
            base.Channel.testMe49();
        }

        public void testMe50()
        {
            base.Channel.testMe50();
        }

        public void testMe51()
        {
            base.Channel.testMe51();
        }

        public void testMe52()
        {
            base.Channel.testMe52();
        }

        public void testMe53()
        {
            base.Channel.testMe53();
        }

        public void testMe54()
        {
            base.Channel.testMe54();
        }

        public void testMe55()
        {
            base.Channel.testMe55();
        }

        public void testMe56()
        {
            base.Channel.testMe56();
        }

        public void testMe57()
        {
            base.Channel.testMe57();
        }

        public void testMe58()
        {
            base.Channel.testMe58();
        }

        public void testMe59()
        {
            base.Channel.testMe59();
        }

        public void testMe60()
        {
            base.Channel.testMe60();
        }

        public void testMe61()
        {
            base.Channel.testMe61();
        }

        public void testMe62()
        {
            base.Channel.testMe62();
        }

        public void testMe63()
        {
            base.Channel.testMe63();
        }

        public void testMe64()
        {
            base.Channel.testMe64();
        }

        public void testMe65()
        {
            base.Channel.testMe65();
        }

        public void testMe66()
        {
            base.Channel.testMe66();
        }

        public void testMe67()
        {
            base.Channel.testMe67();
        }

        public void testMe68()
        {
            base.Channel.testMe68();
        }

        public void testMe69()
        {
            base.Channel.testMe69();
        }

        public void testMe70()
        {
            base.Channel.testMe70();
        }

        public void testMe71()
        {
            base.Channel.testMe71();
        }

        public void testMe72()
        {
            base.Channel.testMe72();
        }

        public void testMe73()
        {
            base.Channel.testMe73();
        }

        public void testMe74()
        {
            base.Channel.testMe74();
        }

        public void testMe75()
        {
            base.Channel.testMe75();
        }

        public void testMe76()
        {
            base.Channel.testMe76();
        }

        public void testMe77()
        {
            base.Channel.testMe77();
        }

        public void testMe78()
        {
            base.Channel.testMe78();
        }

        public void testMe79()
        {
            base.Channel.testMe79();
        }

        public void testMe80()
        {
            base.Channel.testMe80();
        }

        public void testMe81()
        {
            base.Channel.testMe81();
        }

        public void testMe82()
        {
            base.Channel.testMe82();
        }

        public void testMe83()
        {
            base.Channel.testMe83();
        }

        public void testMe84()
        {
            base.Channel.testMe84();
        }

        public void testMe85()
        {
            base.Channel.testMe85();
        }

        public void testMe86()
        {
            base.Channel.testMe86();
        }

        public void testMe87()
        {
            base.Channel.testMe87();
        }

        public void testMe88()
        {
            base.Channel.testMe88();
        }

        public void testMe89()
        {
            base.Channel.testMe89();
        }

        public void testMe90()
        {
            base.Channel.testMe90();
        }

        public void testMe100()
        {
            IBM.ServiceModel.Soa.Extension.Stub.Logger.log("generatedClientOneWay: test100");
            base.Channel.testMe100();
        }

        public string oneWay0()
        {
            this.testMe100();
            return sent;
        }

        public void testMe101()
        {
            IBM.ServiceModel.Soa.Extension.Stub.Logger.log("generatedClientOneWay: test101");
            base.Channel.testMe101();
        }

        public string oneWay1()
        {
            this.testMe101();
            return sent;
        }

        public void testMe102()
        {
            IBM.ServiceModel.Soa.Extension.Stub.Logger.log("generatedClientOneWay: test102");
            base.Channel.testMe102();
        }

        public string oneWay2()
        {
            this.testMe102();
            return sent;
        }

        public void testMe103()
        {
            IBM.ServiceModel.Soa.Extension.Stub.Logger.log("generatedClientOneWay: test103");
            base.Channel.testMe103();
        }

        public string oneWay3()
        {
            this.testMe103();
            return sent;
        }

        public void testMe104()
        {
            IBM.ServiceModel.Soa.Extension.Stub.Logger.log("generatedClientOneWay: test104");
            base.Channel.testMe104();
        }

        public string oneWay4()
        {
            this.testMe104();
            return sent;
        }

        public void testMe105()
        {
            IBM.ServiceModel.Soa.Extension.Stub.Logger.log("generatedClientOneWay: test105");
            base.Channel.testMe105();
        }

        public string oneWay5()
        {
            this.testMe105();
            return sent;
        }

        public void testMe106()
        {
            IBM.ServiceModel.Soa.Extension.Stub.Logger.log("generatedClientOneWay: test106");
            base.Channel.testMe106();
        }

        public string oneWay6()
        {
            this.testMe106();
            return sent;
        }

        public void testMe107()
        {
            IBM.ServiceModel.Soa.Extension.Stub.Logger.log("generatedClientOneWay: test107");
            base.Channel.testMe107();
        }

        public string oneWay7()
        {
            this.testMe107();
            return sent;
        }

        public void testMe108()
        {
            IBM.ServiceModel.Soa.Extension.Stub.Logger.log("generatedClientOneWay: test108");
            base.Channel.testMe108();
        }

        public string oneWay8()
        {
            this.testMe108();
            return sent;
        }

        public void testMe109()
        {
            IBM.ServiceModel.Soa.Extension.Stub.Logger.log("generatedClientOneWay: test109");
            base.Channel.testMe109();
        }

        public string oneWay9()
        {
            this.testMe109();
            return sent;
        }

        #region all setters and getters for IBM.ServiceModel.Soa.Extension.Stub.InterfaceStubs
        /// <summary>
        /// return a call from its index
        /// </summary>
        /// <param name="index"></param>
        /// <returns>CallStubMethod that encapsulated methods</returns>
        public IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod getCall(int index)
        {
            IBM.ServiceModel.Soa.Extension.Stub.Logger.log("generatedClientOneWay: request for call index  " + index);
            switch (index)
            {
                case 100: return (new IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod("oneWay0", (callStub)oneWay0));
                case 101: return (new IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod("oneWay1", (callStub)oneWay1));
                case 102: return (new IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod("oneWay2", (callStub)oneWay2));
                case 103: return (new IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod("oneWay3", (callStub)oneWay3));
                case 104: return (new IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod("oneWay4", (callStub)oneWay4));
                case 105: return (new IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod("oneWay5", (callStub)oneWay5));
                case 106: return (new IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod("oneWay6", (callStub)oneWay6));
                case 107: return (new IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod("oneWay7", (callStub)oneWay7));
                case 108: return (new IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod("oneWay8", (callStub)oneWay8));
                case 109: return (new IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod("oneWay9", (callStub)oneWay9));
                default: IBM.ServiceModel.Soa.Extension.Stub.Logger.log("generatedClientOneWay: return NULL request for call index  " + index); break;
            }
            return null;
        }

        /// <summary>
        /// set the soa behavior
        /// </summary>
        /// <param name="behavior"></param>
        public void setBehavior(SoaBehavior behavior)
        {
            this.behavior = behavior;
        }

        /// <summary>
        /// get the soa behavior
        /// </summary>
        /// <returns>the soa behavior</returns>
        public SoaBehavior getBehavior()
        {
            return behavior;
        }

        /// <summary>
        /// set the initialized var
        /// </summary>
        public void setInitialized()
        {
            isInitialized = true;
        }

        /// <summary>
        /// ask if the client stub has already been initialized
        /// </summary>
        /// <returns></returns>
        public bool isAlreadyInitialized()
        {
            return isInitialized;
        }

        /// <summary>
        /// store in the client stub a method call with action requested by soaTest
        /// </summary>
        /// <param name="action"></param>
        /// <param name="call"></param>
        public void setMethodToCall(string action, IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod call)
        {
            if (!calls.ContainsKey(action)) calls.Add(action, call);
            IBM.ServiceModel.Soa.Extension.Stub.Logger.log("generatedClient: set method to call: " + action + "call " + call);
        }

        /// <summary>
        /// get from the stub client a method call that respond to the action
        /// </summary>
        /// <param name="action"></param>
        /// <returns>the call</returns>
        public IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod getMethodToCall(string action)
        {
            IBM.ServiceModel.Soa.Extension.Stub.Logger.log("generatedClient: From Stub, get Methods to call for " + action);
            if (calls.ContainsKey(action))
            {
                IBM.ServiceModel.Soa.Extension.Stub.Logger.log("generatedClient: OK");
                return calls[action];
            }
            else
            {
                IBM.ServiceModel.Soa.Extension.Stub.Logger.log("generatedClient: null answer");
                return null;
            }
        }
        #endregion

    }
}
