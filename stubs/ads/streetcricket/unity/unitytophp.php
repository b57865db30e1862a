<ingamecustomfullad>
	<status>1</status>
	<ballcount>6</ballcount>
	<adbanner adtype="1">
		<imglink>http://ads.example/game</imglink>
		<imgurl>http://ads.example/banner.png</imgurl>
	</adbanner>
</ingamecustomfullad>
