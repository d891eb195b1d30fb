using System.Collections.Generic;

namespace IBM.ServiceModel.Soa.Extension.Stub
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public class StubClientTest : System.ServiceModel.ClientBase<IStubTest>, IStubTest, InterfaceStubs
    {
        private SoaBehavior behavior;

        private bool isInitialized = false;

        private Dictionary<string, IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod> calls = new Dictionary<string, IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod>();

        public delegate string callStub();

        public StubClientTest()
        {
        }

        public StubClientTest(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public StubClientTest(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public StubClientTest(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public StubClientTest(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        #region StubGeneratedClass

        public string testMe0() { Logger.log("generatedClient: test0"); return base.Channel.testMe0(); }
        public string testMe1() { Logger.log("generatedClient: test1"); return base.Channel.testMe1(); }
        public string testMe2() { Logger.log("generatedClient: test2"); return base.Channel.testMe2(); }
        public string testMe3() { Logger.log("generatedClient: test3"); return base.Channel.testMe3(); }
        public string testMe4() { Logger.log("generatedClient: test4"); return base.Channel.testMe4(); }
        public string testMe5() { Logger.log("generatedClient: test5"); return base.Channel.testMe5(); }
        public string testMe6() { Logger.log("generatedClient: test6"); return base.Channel.testMe6(); }
        public string testMe7() { Logger.log("generatedClient: test7"); return base.Channel.testMe7(); }
        public string testMe8() { Logger.log("generatedClient: test8"); return base.Channel.testMe8(); }
        public string testMe9() { Logger.log("generatedClient: test9"); return base.Channel.testMe9(); }
        public string testMe10() { Logger.log("generatedClient: test10"); return base.Channel.testMe10(); }
        public string testMe11() { Logger.log("generatedClient: test11"); return base.Channel.testMe11(); }
        public string testMe12() { Logger.log("generatedClient: test12"); return base.Channel.testMe12(); }
        public string testMe13() { Logger.log("generatedClient: test13"); return base.Channel.testMe13(); }
        public string testMe14() { Logger.log("generatedClient: test14"); return base.Channel.testMe14(); }
        public string testMe15() { Logger.log("generatedClient: test15"); return base.Channel.testMe15(); }
        public string testMe16() { Logger.log("generatedClient: test16"); return base.Channel.testMe16(); }
        public string testMe17() { Logger.log("generatedClient: test17"); return base.Channel.testMe17(); }
        public string testMe18() { Logger.log("generatedClient: test18"); return base.Channel.testMe18(); }
        public string testMe19() { Logger.log("generatedClient: test19"); return base.Channel.testMe19(); }
        public string testMe20() { Logger.log("generatedClient: test20"); return base.Channel.testMe20(); }
        public string testMe21() { Logger.log("generatedClient: test21"); return base.Channel.testMe21(); }
        public string testMe22() { Logger.log("generatedClient: test22"); return base.Channel.testMe22(); }
        public string testMe23() { Logger.log("generatedClient: test23"); return base.Channel.testMe23(); }
        public string testMe24() { Logger.log("generatedClient: test24"); return base.Channel.testMe24(); }
        public string testMe25() { Logger.log("generatedClient: test25"); return base.Channel.testMe25(); }
        public string testMe26() { Logger.log("generatedClient: test26"); return base.Channel.testMe26(); }
        public string testMe27() { Logger.log("generatedClient: test27"); return base.Channel.testMe27(); }
        public string testMe28() { Logger.log("generatedClient: test28"); return base.Channel.testMe28(); }
        public string testMe29() { Logger.log("generatedClient: test29"); return base.Channel.testMe29(); }
        public string testMe30() { Logger.log("generatedClient: test30"); return base.Channel.testMe30(); }
        public string testMe31() { Logger.log("generatedClient: test31"); return base.Channel.testMe31(); }
        public string testMe32() { Logger.log("generatedClient: test32"); return base.Channel.testMe32(); }
        public string testMe33() { Logger.log("generatedClient: test33"); return base.Channel.testMe33(); }
        public string testMe34() { Logger.log("generatedClient: test34"); return base.Channel.testMe34(); }
        public string testMe35() { Logger.log("generatedClient: test35"); return base.Channel.testMe35(); }
        public string testMe36() { Logger.log("generatedClient: test36"); return base.Channel.testMe36(); }
        public string testMe37() { Logger.log("generatedClient: test37"); return base.Channel.testMe37(); }
        public string testMe38() { Logger.log("generatedClient: test38"); return base.Channel.testMe38(); }
        public string testMe39() { Logger.log("generatedClient: test39"); return base.Channel.testMe39(); }
        public string testMe40() { Logger.log("generatedClient: test40"); return base.Channel.testMe40(); }
        public string testMe41() { Logger.log("generatedClient: test41"); return base.Channel.testMe41(); }
        public string testMe42() { Logger.log("generatedClient: test42"); return base.Channel.testMe42(); }
        public string testMe43() { Logger.log("generatedClient: test43"); return base.Channel.testMe43(); }
        public string testMe44() { Logger.log("generatedClient: test44"); return base.Channel.testMe44(); }
        public string testMe45() { Logger.log("generatedClient: test45"); return base.Channel.testMe45(); }
        public string testMe46() { Logger.log("generatedClient: test46"); return base.Channel.testMe46(); }
        public string testMe47() { Logger.log("generatedClient: test47"); return base.Channel.testMe47(); }
        public string testMe48() { Logger.log("generatedClient: test48"); return base.Channel.testMe48(); }
        public string testMe49() { Logger.log("generatedClient: test49"); return base.Channel.testMe49(); }
        public string testMe50() { Logger.log("generatedClient: test50"); return base.Channel.testMe50(); }
        public string testMe51() { Logger.log("generatedClient: test51"); return base.Channel.testMe51(); }
        public string testMe52() { Logger.log("generatedClient: test52"); return base.Channel.testMe52(); }
        public string testMe53() { Logger.log("generatedClient: test53"); return base.Channel.testMe53(); }
        public string testMe54() { Logger.log("generatedClient: test54"); return base.Channel.testMe54(); }
        public string testMe55() { Logger.log("generatedClient: test55"); return base.Channel.testMe55(); }
        public string testMe56() { Logger.log("generatedClient: test56"); return base.Channel.testMe56(); }
        public string testMe57() { Logger.log("generatedClient: test57"); return base.Channel.testMe57(); }
        public string testMe58() { Logger.log("generatedClient: test58"); return base.Channel.testMe58(); }
        public string testMe59() { Logger.log("generatedClient: test59"); return base.Channel.testMe59(); }
        public string testMe60() { Logger.log("generatedClient: test60"); return base.Channel.testMe60(); }
        public string testMe61() { Logger.log("generatedClient: test61"); return base.Channel.testMe61(); }
        public string testMe62() { Logger.log("generatedClient: test62"); return base.Channel.testMe62(); }
        public string testMe63() { Logger.log("generatedClient: test63"); return base.Channel.testMe63(); }
        public string testMe64() { Logger.log("generatedClient: test64"); return base.Channel.testMe64(); }
        public string testMe65() { Logger.log("generatedClient: test65"); return base.Channel.testMe65(); }
        public string testMe66() { Logger.log("generatedClient: test66"); return base.Channel.testMe66(); }
        public string testMe67() { Logger.log("generatedClient: test67"); return base.Channel.testMe67(); }
        public string testMe68() { Logger.log("generatedClient: test68"); return base.Channel.testMe68(); }
        public string testMe69() { Logger.log("generatedClient: test69"); return base.Channel.testMe69(); }
        public string testMe70() { Logger.log("generatedClient: test70"); return base.Channel.testMe70(); }
        public string testMe71() { Logger.log("generatedClient: test71"); return base.Channel.testMe71(); }
        public string testMe72() { Logger.log("generatedClient: test72"); return base.Channel.testMe72(); }
        public string testMe73() { Logger.log("generatedClient: test73"); return base.Channel.testMe73(); }
        public string testMe74() { Logger.log("generatedClient: test74"); return base.Channel.testMe74(); }
        public string testMe75() { Logger.log("generatedClient: test75"); return base.Channel.testMe75(); }
        public string testMe76() { Logger.log("generatedClient: test76"); return base.Channel.testMe76(); }
        public string testMe77() { Logger.log("generatedClient: test77"); return base.Channel.testMe77(); }
        public string testMe78() { Logger.log("generatedClient: test78"); return base.Channel.testMe78(); }
        public string testMe79() { Logger.log("generatedClient: test79"); return base.Channel.testMe79(); }
        public string testMe80() { Logger.log("generatedClient: test80"); return base.Channel.testMe80(); }
        public string testMe81() { Logger.log("generatedClient: test81"); return base.Channel.testMe81(); }
        public string testMe82() { Logger.log("generatedClient: test82"); return base.Channel.testMe82(); }
        public string testMe83() { Logger.log("generatedClient: test83"); return base.Channel.testMe83(); }
        public string testMe84() { Logger.log("generatedClient: test84"); return base.Channel.testMe84(); }
        public string testMe85() { Logger.log("generatedClient: test85"); return base.Channel.testMe85(); }
        public string testMe86() { Logger.log("generatedClient: test86"); return base.Channel.testMe86(); }
        public string testMe87() { Logger.log("generatedClient: test87"); return base.Channel.testMe87(); }
        public string testMe88() { Logger.log("generatedClient: test88"); return base.Channel.testMe88(); }
        public string testMe89() { Logger.log("generatedClient: test89"); return base.Channel.testMe89(); }
        public string testMe90() { Logger.log("generatedClient: test90"); return base.Channel.testMe90(); }

        public void testMe100() { Logger.log("generatedClient: test100"); base.Channel.testMe100(); }
        public string oneWay0() { testMe100(); return "<sent/>"; }

        public void testMe101() { Logger.log("generatedClient: test101"); base.Channel.testMe101(); }
        public string oneWay1() { testMe101(); return "<sent/>"; }

        public void testMe102() { Logger.log("generatedClient: test102"); base.Channel.testMe102(); }
        public string oneWay2() { testMe102(); return "<sent/>"; }

        public void testMe103() { Logger.log("generatedClient: test103"); base.Channel.testMe103(); }
        public string oneWay3() { testMe103(); return "<sent/>"; }

        public void testMe104() { Logger.log("generatedClient: test104"); base.Channel.testMe104(); }
        public string oneWay4() { testMe104(); return "<sent/>"; }

        public void testMe105() { Logger.log("generatedClient: test105"); base.Channel.testMe105(); }
        public string oneWay5() { testMe105(); return "<sent/>"; }

        public void testMe106() { Logger.log("generatedClient: test106"); base.Channel.testMe106(); }
        public string oneWay6() { testMe106(); return "<sent/>"; }

        public void testMe107() { Logger.log("generatedClient: test107"); base.Channel.testMe107(); }
        public string oneWay7() { testMe107(); return "<sent/>"; }

        public void testMe108() { Logger.log("generatedClient: test108"); base.Channel.testMe108(); }
        public string oneWay8() { testMe108(); return "<sent/>"; }

        public void testMe109() { Logger.log("generatedClient: test109"); base.Channel.testMe109(); }
        public string oneWay9() { testMe109(); return "<sent/>"; }

        public IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod getCall(int index)
        {
            Logger.log("generatedClient: request for call index  " + index);

            callStub[] testCalls =
            {
                testMe0, testMe1, testMe2, testMe3, testMe4, testMe5, testMe6, testMe7, testMe8, testMe9,
                testMe10, testMe11, testMe12, testMe13, testMe14, testMe15, testMe16, testMe17, testMe18, testMe19,
                testMe20, testMe21, testMe22, testMe23, testMe24, testMe25, testMe26, testMe27, testMe28, testMe29,
                testMe30, testMe31, testMe32, testMe33, testMe34, testMe35, testMe36, testMe37, testMe38, testMe39,
                testMe40, testMe41, testMe42, testMe43, testMe44, testMe45, testMe46, testMe47, testMe48, testMe49,
                testMe50, testMe51, testMe52, testMe53, testMe54, testMe55, testMe56, testMe57, testMe58, testMe59,
                testMe60, testMe61, testMe62, testMe63, testMe64, testMe65, testMe66, testMe67, testMe68, testMe69,
                testMe70, testMe71, testMe72, testMe73, testMe74, testMe75, testMe76, testMe77, testMe78, testMe79,
                testMe80, testMe81, testMe82, testMe83, testMe84, testMe85, testMe86, testMe87, testMe88, testMe89,
                testMe90
            };

            callStub[] oneWayCalls =
            {
                oneWay0, oneWay1, oneWay2, oneWay3, oneWay4, oneWay5, oneWay6, oneWay7, oneWay8, oneWay9
            };

            if (index >= 0 && index < testCalls.Length)
            {
                return new IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod("testMe" + index, testCalls[index]);
            }

            if (index >= PropertiesConstants.SHIFT_ONE_WAY && index < PropertiesConstants.SHIFT_ONE_WAY + oneWayCalls.Length)
            {
                return new IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod("oneWay" + (index - PropertiesConstants.SHIFT_ONE_WAY), oneWayCalls[index - PropertiesConstants.SHIFT_ONE_WAY]);
            }

            Logger.log("generatedClient: return NULL request for call index  " + index);
            return null;
        }

        public void setBehavior(SoaBehavior behavior)
        {
            this.behavior = behavior;
        }

        public SoaBehavior getBehavior() { return behavior; }

        public void setInitialized() { isInitialized = true; }

        public bool isAlreadyInitialized() { return isInitialized; }

        public void setMethodToCall(string action, IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod call)
        {
            Logger.log("generatedClient: set method to call: " + action + "call " + call);
            if (!calls.ContainsKey(action))
            {
                calls.Add(action, call);
                Logger.log("generatedClient: call Added " + call.getId());
            }
            else
            {
                Logger.log("generatedClient: call Not Added " + call.getId());
            }
        }

        public IBM.ServiceModel.Soa.Extension.parameters.CallStubMethod getMethodToCall(string action)
        {
            Logger.log("generatedClient: From Stub, get Methods to call for " + action);
            if (calls.ContainsKey(action))
            {
                Logger.log("generatedClient: OK " + calls[action].getId());
                return calls[action];
            }
            else
            {
                Logger.log("generatedClient: null answer");
                return null;
            }
        }

        #endregion
    }
}
