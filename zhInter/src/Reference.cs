/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void queryObjectOutCompletedEventHandler(object sender, queryObjectOutCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void writeObjectOutCompletedEventHandler(object sender, writeObjectOutCompletedEventArgs e);
