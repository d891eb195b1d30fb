using System.ServiceModel;
using System.CodeDom.Compiler;

namespace IBM.ServiceModel.Soa.Extension.Stub
{
	[ServiceContract(Namespace="http://IBM.ServiceModel.Soa.Extension.Stub", ConfigurationName="IBM.ServiceModel.Soa.Extension.Stub.IStubTest")]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public interface IStubTestOneWay
	{
		
		[OperationContract(IsOneWay=true, Action="http://soaTest0")]
        void testMe0();

		[OperationContract(IsOneWay=true,Action="http://soaTest1")]
        void testMe1();

		[OperationContract(IsOneWay = true, Action = "http://soaTest2")]
        void testMe2();

		[OperationContract(IsOneWay = true, Action = "http://soaTest3")]
        void testMe3();

		[OperationContract(IsOneWay = true, Action = "http://soaTest4")]
        void testMe4();

		[OperationContract(IsOneWay = true, Action = "http://soaTest5")]
        void testMe5();

		[OperationContract(IsOneWay = true, Action = "http://soaTest6")]
        void testMe6();

		[OperationContract(IsOneWay = true, Action = "http://soaTest7")]
        void testMe7();

		[OperationContract(IsOneWay = true, Action = "http://soaTest8")]
        void testMe8();

		[OperationContract(IsOneWay = true, Action = "http://soaTest9")]
        void testMe9();

		[OperationContract(IsOneWay = true, Action = "http://soaTest10")]
        void testMe10();

		[OperationContract(IsOneWay = true, Action = "http://soaTest11")]
        void testMe11();

		[OperationContract(IsOneWay = true, Action = "http://soaTest12")]
        void testMe12();

		[OperationContract(IsOneWay = true, Action = "http://soaTest13")]
        void testMe13();

		[OperationContract(IsOneWay = true, Action = "http://soaTest14")]
        void testMe14();

		[OperationContract(IsOneWay=true,Action="http://soaTest15")]
        void testMe15();

		[OperationContract(IsOneWay=true, Action="http://soaTest16")]
        void testMe16();

		[OperationContract(IsOneWay=true, Action="http://soaTest17")]
        void testMe17();

		[OperationContract(IsOneWay=true, Action="http://soaTest18")]
        void testMe18();

		[OperationContract(IsOneWay=true, Action="http://soaTest19")]
        void testMe19();

		[OperationContract(IsOneWay=true, Action="http://soaTest20")]
        void testMe20();

		[OperationContract(IsOneWay=true, Action="http://soaTest21")]
        void testMe21();

		[OperationContract(IsOneWay=true, Action="http://soaTest22")]
        void testMe22();

		[OperationContract(IsOneWay=true, Action="http://soaTest23")]
        void testMe23();

		[OperationContract(IsOneWay=true, Action="http://soaTest24")]
        void testMe24();

		[OperationContract(IsOneWay=true, Action="http://soaTest25")]
        void testMe25();

		[OperationContract(IsOneWay=true, Action="http://soaTest26")]
        void testMe26();

		[OperationContract(IsOneWay=true, Action="http://soaTest27")]
        void testMe27();

		[OperationContract(IsOneWay=true, Action="http://soaTest28")]
        void testMe28();

		[OperationContract(IsOneWay=true, Action="http://soaTest29")]
        void testMe29();

		[OperationContract(IsOneWay=true, Action="http://soaTest30")]
        void testMe30();

		[OperationContract(IsOneWay=true, Action="http://soaTest31")]
        void testMe31();

		[OperationContract(IsOneWay=true, Action="http://soaTest32")]
        void testMe32();

		[OperationContract(IsOneWay=true, Action="http://soaTest33")]
        void testMe33();

		[OperationContract(IsOneWay=true, Action="http://soaTest34")]
        void testMe34();

		[OperationContract(IsOneWay=true, Action="http://soaTest35")]
        void testMe35();

		[OperationContract(IsOneWay=true, Action="http://soaTest36")]
        void testMe36();

		[OperationContract(IsOneWay=true, Action="http://soaTest37")]
        void testMe37();

		[OperationContract(IsOneWay=true, Action="http://soaTest38")]
        void testMe38();

		[OperationContract(IsOneWay=true, Action="http://soaTest39")]
        void testMe39();

		[OperationContract(IsOneWay=true, Action="http://soaTest40")]
        void testMe40();

		[OperationContract(IsOneWay=true, Action="http://soaTest41")]
        void testMe41();

		[OperationContract(IsOneWay=true, Action="http://soaTest42")]
        void testMe42();

		[OperationContract(IsOneWay=true, Action="http://soaTest43")]
        void testMe43();

		[OperationContract(IsOneWay=true, Action="http://soaTest44")]
        void testMe44();

		[OperationContract(IsOneWay=true, Action="http://soaTest45")]
        void testMe45();

		[OperationContract(IsOneWay=true, Action="http://soaTest46")]
        void testMe46();

		[OperationContract(IsOneWay=true, Action="http://soaTest47")]
        void testMe47();

		[OperationContract(IsOneWay=true, Action="http://soaTest48")]
        void testMe48();

		[OperationContract(IsOneWay=true, Action="http://soaTest49")]
        void testMe49();

		[OperationContract(IsOneWay=true, Action="http://soaTest50")]
        void testMe50();

		[OperationContract(IsOneWay=true, Action="http://soaTest51")]
        void testMe51();

		[OperationContract(IsOneWay=true, Action="http://soaTest52")]
        void testMe52();

		[OperationContract(IsOneWay=true, Action="http://soaTest53")]
        void testMe53();

		[OperationContract(IsOneWay=true, Action="http://soaTest54")]
        void testMe54();

		[OperationContract(IsOneWay=true, Action="http://soaTest55")]
        void testMe55();

		[OperationContract(IsOneWay=true, Action="http://soaTest56")]
        void testMe56();

		[OperationContract(IsOneWay=true, Action="http://soaTest57")]
        void testMe57();

		[OperationContract(IsOneWay=true, Action="http://soaTest58")]
        void testMe58();

		[OperationContract(IsOneWay=true, Action="http://soaTest59")]
        void testMe59();

		[OperationContract(IsOneWay=true, Action="http://soaTest60")]
        void testMe60();

		[OperationContract(IsOneWay=true, Action="http://soaTest61")]
        void testMe61();

		[OperationContract(IsOneWay=true, Action="http://soaTest62")]
        void testMe62();

		[OperationContract(IsOneWay=true, Action="http://soaTest63")]
        void testMe63();

        [OperationContract(IsOneWay = true, Action = "http://soaTest64")]
        void testMe64();

        [OperationContract(IsOneWay = true, Action = "http://soaTest65")]
        void testMe65();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest66")]
        void testMe66();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest67")]
        void testMe67();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest68")]
        void testMe68();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest69")]
        void testMe69();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest70")]
        void testMe70();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest71")]
        void testMe71();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest72")]
        void testMe72();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest73")]
        void testMe73();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest74")]
        void testMe74();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest75")]
        void testMe75();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest76")]
        void testMe76();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest77")]
        void testMe77();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest78")]
        void testMe78();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest79")]
        void testMe79();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest80")]
        void testMe80();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest81")]
        void testMe81();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest82")]
        void testMe82();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest83")]
        void testMe83();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest84")]
        void testMe84();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest85")]
        void testMe85();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest86")]
        void testMe86();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest87")]
        void testMe87();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest88")]
        void testMe88();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTest89")]
        void testMe89();

        [OperationContract(IsOneWay = true, Action = "http://soaTest90")]
        void testMe90();

        [OperationContract(IsOneWay = true, Action = "http://soaTestOW0")]
        void testMe100();

        [OperationContract(IsOneWay = true, Action = "http://soaTestOW1")]
        void testMe101();

        [OperationContract(IsOneWay = true, Action = "http://soaTestOW2")]
        void testMe102();

        [OperationContract(IsOneWay = true, Action = "http://soaTestOW3")]
        void testMe103();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTestOW4")]
        void testMe104();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTestOW5")]
        void testMe105();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTestOW6")]
        void testMe106();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTestOW7")]
        void testMe107();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTestOW8")]
        void testMe108();
        
        [OperationContract(IsOneWay = true, Action = "http://soaTestOW9")]
        void testMe109();
	}
}
