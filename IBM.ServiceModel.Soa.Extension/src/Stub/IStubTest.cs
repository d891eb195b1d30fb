namespace IBM.ServiceModel.Soa.Extension.Stub
{
	using System.ServiceModel;

	/// <summary>
	/// All Methods from Test, request-reply and one way
	/// </summary>
	[System.ServiceModel.ServiceContractAttribute(Namespace="http://IBM.ServiceModel.Soa.Extension.Stub", ConfigurationName="IBM.ServiceModel.Soa.Extension.Stub.IStubTest")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IStubTest
	{
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest0", ReplyAction="http://soaTestAnswer0")]
		string testMe0();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest1", ReplyAction="http://soaTestAnswer1")]
		string testMe1();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest2", ReplyAction="http://soaTestAnswer2")]
		string testMe2();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest3", ReplyAction="http://soaTestAnswer3")]
		string testMe3();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest4", ReplyAction="http://soaTestAnswer4")]
		string testMe4();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest5", ReplyAction="http://soaTestAnswer5")]
		string testMe5();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest6", ReplyAction="http://soaTestAnswer6")]
		string testMe6();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest7", ReplyAction="http://soaTestAnswer7")]
		string testMe7();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest8", ReplyAction="http://soaTestAnswer8")]
		string testMe8();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest9", ReplyAction="http://soaTestAnswer9")]
		string testMe9();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest10", ReplyAction="http://soaTestAnswer10")]
		string testMe10();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest11", ReplyAction="http://soaTestAnswer11")]
		string testMe11();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest12", ReplyAction="http://soaTestAnswer12")]
		string testMe12();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest13", ReplyAction="http://soaTestAnswer13")]
		string testMe13();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest14", ReplyAction="http://soaTestAnswer14")]
		string testMe14();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest15", ReplyAction="http://soaTestAnswer15")]
		string testMe15();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest16", ReplyAction="http://soaTestAnswer16")]
		string testMe16();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest17", ReplyAction="http://soaTestAnswer17")]
		string testMe17();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest18", ReplyAction="http://soaTestAnswer18")]
		string testMe18();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest19", ReplyAction="http://soaTestAnswer19")]
		string testMe19();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest20", ReplyAction="http://soaTestAnswer20")]
		string testMe20();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest21", ReplyAction="http://soaTestAnswer21")]
		string testMe21();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest22", ReplyAction="http://soaTestAnswer22")]
		string testMe22();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest23", ReplyAction="http://soaTestAnswer23")]
		string testMe23();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest24", ReplyAction="http://soaTestAnswer24")]
		string testMe24();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest25", ReplyAction="http://soaTestAnswer25")]
		string testMe25();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest26", ReplyAction="http://soaTestAnswer26")]
		string testMe26();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest27", ReplyAction="http://soaTestAnswer27")]
		string testMe27();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest28", ReplyAction="http://soaTestAnswer28")]
		string testMe28();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest29", ReplyAction="http://soaTestAnswer29")]
		string testMe29();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest30", ReplyAction="http://soaTestAnswer30")]
		string testMe30();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest31", ReplyAction="http://soaTestAnswer31")]
		string testMe31();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest32", ReplyAction="http://soaTestAnswer32")]
		string testMe32();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest33", ReplyAction="http://soaTestAnswer33")]
		string testMe33();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest34", ReplyAction="http://soaTestAnswer34")]
		string testMe34();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest35", ReplyAction="http://soaTestAnswer35")]
		string testMe35();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest36", ReplyAction="http://soaTestAnswer36")]
		string testMe36();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest37", ReplyAction="http://soaTestAnswer37")]
		string testMe37();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest38", ReplyAction="http://soaTestAnswer38")]
		string testMe38();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest39", ReplyAction="http://soaTestAnswer39")]
		string testMe39();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest40", ReplyAction="http://soaTestAnswer40")]
		string testMe40();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest41", ReplyAction="http://soaTestAnswer41")]
		string testMe41();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest42", ReplyAction="http://soaTestAnswer42")]
		string testMe42();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest43", ReplyAction="http://soaTestAnswer43")]
		string testMe43();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest44", ReplyAction="http://soaTestAnswer44")]
		string testMe44();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest45", ReplyAction="http://soaTestAnswer45")]
		string testMe45();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest46", ReplyAction="http://soaTestAnswer46")]
		string testMe46();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest47", ReplyAction="http://soaTestAnswer47")]
		string testMe47();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest48", ReplyAction="http://soaTestAnswer48")]
		string testMe48();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest49", ReplyAction="http://soaTestAnswer49")]
		string testMe49();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest50", ReplyAction="http://soaTestAnswer50")]
		string testMe50();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest51", ReplyAction="http://soaTestAnswer51")]
		string testMe51();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest52", ReplyAction="http://soaTestAnswer52")]
		string testMe52();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest53", ReplyAction="http://soaTestAnswer53")]
		string testMe53();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest54", ReplyAction="http://soaTestAnswer54")]
		string testMe54();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest55", ReplyAction="http://soaTestAnswer55")]
		string testMe55();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest56", ReplyAction="http://soaTestAnswer56")]
		string testMe56();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest57", ReplyAction="http://soaTestAnswer57")]
		string testMe57();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest58", ReplyAction="http://soaTestAnswer58")]
		string testMe58();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest59", ReplyAction="http://soaTestAnswer59")]
		string testMe59();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest60", ReplyAction="http://soaTestAnswer60")]
		string testMe60();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest61", ReplyAction="http://soaTestAnswer61")]
		string testMe61();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest62", ReplyAction="http://soaTestAnswer62")]
		string testMe62();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest63", ReplyAction="http://soaTestAnswer63")]
		string testMe63();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest64", ReplyAction="http://soaTestAnswer64")]
		string testMe64();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest65", ReplyAction="http://soaTestAnswer65")]
		string testMe65();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest66", ReplyAction="http://soaTestAnswer66")]
		string testMe66();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest67", ReplyAction="http://soaTestAnswer67")]
		string testMe67();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest68", ReplyAction="http://soaTestAnswer68")]
		string testMe68();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest69", ReplyAction="http://soaTestAnswer69")]
		string testMe69();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest70", ReplyAction="http://soaTestAnswer70")]
		string testMe70();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest71", ReplyAction="http://soaTestAnswer71")]
		string testMe71();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest72", ReplyAction="http://soaTestAnswer72")]
		string testMe72();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest73", ReplyAction="http://soaTestAnswer73")]
		string testMe73();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest74", ReplyAction="http://soaTestAnswer74")]
		string testMe74();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest75", ReplyAction="http://soaTestAnswer75")]
		string testMe75();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest76", ReplyAction="http://soaTestAnswer76")]
		string testMe76();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest77", ReplyAction="http://soaTestAnswer77")]
		string testMe77();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest78", ReplyAction="http://soaTestAnswer78")]
		string testMe78();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest79", ReplyAction="http://soaTestAnswer79")]
		string testMe79();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest80", ReplyAction="http://soaTestAnswer80")]
		string testMe80();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest81", ReplyAction="http://soaTestAnswer81")]
		string testMe81();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest82", ReplyAction="http://soaTestAnswer82")]
		string testMe82();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest83", ReplyAction="http://soaTestAnswer83")]
		string testMe83();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest84", ReplyAction="http://soaTestAnswer84")]
		string testMe84();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest85", ReplyAction="http://soaTestAnswer85")]
		string testMe85();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest86", ReplyAction="http://soaTestAnswer86")]
		string testMe86();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest87", ReplyAction="http://soaTestAnswer87")]
		string testMe87();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest88", ReplyAction="http://soaTestAnswer88")]
		string testMe88();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest89", ReplyAction="http://soaTestAnswer89")]
		string testMe89();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://soaTest90", ReplyAction="http://soaTestAnswer90")]
		string testMe90();

		[System.ServiceModel.OperationContractAttribute(IsOneWay =true, Action = "http://soaTestOW0")]
		void testMe100();
		[System.ServiceModel.OperationContractAttribute(IsOneWay =true, Action = "http://soaTestOW1")]
		void testMe101();
		[System.ServiceModel.OperationContractAttribute(IsOneWay =true, Action = "http://soaTestOW2")]
		void testMe102();
		[System.ServiceModel.OperationContractAttribute(IsOneWay =true, Action = "http://soaTestOW3")]
		void testMe103();
		[System.ServiceModel.OperationContractAttribute(IsOneWay =true, Action = "http://soaTestOW4")]
		void testMe104();
		[System.ServiceModel.OperationContractAttribute(IsOneWay =true, Action = "http://soaTestOW5")]
		void testMe105();
		[System.ServiceModel.OperationContractAttribute(IsOneWay =true, Action = "http://soaTestOW6")]
		void testMe106();
		[System.ServiceModel.OperationContractAttribute(IsOneWay =true, Action = "http://soaTestOW7")]
		void testMe107();
		[System.ServiceModel.OperationContractAttribute(IsOneWay =true, Action = "http://soaTestOW8")]
		void testMe108();
		[System.ServiceModel.OperationContractAttribute(IsOneWay =true, Action = "http://soaTestOW9")]
		void testMe109();
    }

    /// <summary>
    /// callback contract
    /// </summary>
    public interface IStubTestCallback
    {
        [System.ServiceModel.OperationContractAttribute(IsOneWay = true, Action = "http://soaTest/Result")]
        void testMe(string result);
    }
}
