<XCom 3.4>
